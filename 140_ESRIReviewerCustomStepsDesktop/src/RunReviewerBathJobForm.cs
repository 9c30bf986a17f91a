using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.IO;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.JTX.CommonUtilities;
using ESRI.Reviewer.Public.Engine;
using ESRI.ArcGIS.esriSystem;


using ESRI.Reviewer.CustomSteps.Engine;

using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    /// <summary>
    /// COM-visible editor form for the batch job step, used through IRevWMXEditor.Initialize and
    /// the ShowDialog(object[], out object[]) overload; all of its state lives in the fields and
    /// controls declared in this class.
    /// </summary>
    [Guid("371267CC-D412-4B92-B00A-DF2DE2379A66")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class RunReviewerBathJobForm : System.Windows.Forms.Form, IRevWMXEditor
    {
        #region Arguments

        /// <summary>
        /// Positions of the step's arguments: each member's integer value is passed to
        /// m_expectedArgs.get_Element, so member order must match the order of names supplied to
        /// Initialize. Reordering or inserting a member changes which argument name every read and
        /// write uses.
        /// </summary>
        public enum Args
        {
            BatchJobPath,
            SameAsJobDW,
            BatchJobInWMXDW,
            BatchJobDataInPersonalFile,
            BatchJobDataVersion,
            AreaValidation,
            ChangedFeaturesOnly,
            RevSessionName,
            RevIsSameAsJobDW,
            RevInWMXDW,
            RevInPersonalFile,
            RevWSVersion,
            OverrideBatchDataWS,
            ResultsCreatedBy
            
        }

        /// <summary>
        /// Arguments produced by the last OK attempt; btnOK_Click empties and refills it, and
        /// ShowDialog copies it to argsOut whichever button closed the form.
        /// </summary>
        private List<object> m_Arguments = new List<object>();

        #endregion 
        /// <summary>
        /// Ordered argument names from Initialize, looked up by Args index both when parsing the
        /// input arguments and when building the output list.
        /// </summary>
        private IStringArray m_expectedArgs;
        /// <summary>
        /// JTX database from Initialize, cast with as, so it is null if the supplied object lacks
        /// IJTXDatabase2; used for the connection lookup, data workspaces and the token pickers.
        /// </summary>
        private IJTXDatabase2 m_ipDatabase;

        /// <summary>
        /// Full heights of the five collapsible groups, the targets the expand animation grows
        /// toward; ShowDialog resets them to these same values before collapsing every group to
        /// zero.
        /// </summary>
        private int m_intGrpRevDataWorkspaceHeight = 264;
        private int m_intGrpRevWorkspaceHeight = 242;
        private int m_intGrpAreaValidationHeight = 100;
        private int m_intGrpRevSessionHeight = 50;
        private int m_intGrpCreatedByHeight = 50;
        /// <summary>
        /// Per-group direction flags written by the picture box click handlers from ExpandCollapse
        /// and read by the timer: true grows that group, false shrinks it.
        /// </summary>
        private bool m_bExpand = false;        
        private bool m_bExpandRevWS = false;
        private bool m_bExpandRevAV = false;
        private bool m_bExpandRevSession = false;
        private bool m_bExpandCreatedBy = false;
        /// <summary>
        /// Which group the timer animates: 1 batch data workspace, 2 Reviewer workspace, 3 area
        /// validation, 4 session, 5 created by; any other value makes the next tick only lay out
        /// and stop.
        /// </summary>
        private int m_intGrpNumber = 0;

        /// <summary>
        /// Default Created By text used when the ResultsCreatedBy argument is absent.
        /// </summary>
        private const String m_strJobAssignedToken = "[JOB:ASSIGNED_TO]";
        /// <summary>
        /// Default session name used when the RevSessionName argument is absent.
        /// </summary>
        private const String m_strJobIDToken = "[JOB:ID]";
        public RunReviewerBathJobForm()
        {
            InitializeComponent();

         
            // Each token picker's Tag holds the text box it sits beside, so the box can be reached
            // from the picker image; the pickers stay hidden until their box gets focus.
            rbjTokenPickerGDB.Tag = txtRbjFile;
            rbjWorkspaceTokenPickerGDB.Tag = txtPersonalFile;
            revWorkspaceTokenPickerGDB.Tag = txtPersonalFileForRev;
            sessionNameTokenPickerGDB.Tag = txtRevSessionName;
            createdByTokenPickerGDB.Tag = txtCreatedBy;

            rbjTokenPickerGDB.Visible = false;
            rbjWorkspaceTokenPickerGDB.Visible = false;
            revWorkspaceTokenPickerGDB.Visible = false;
            sessionNameTokenPickerGDB.Visible = false;
            createdByTokenPickerGDB.Visible = false;
        }
        #region IRevWMXEditor Members

        public void Initialize(IJTXDatabase database, IStringArray expectedArgs)
        {
            // Must be called before ShowDialog, which reads both fields; nothing else in the form
            // sets them.
            m_expectedArgs = expectedArgs;
            m_ipDatabase = database as IJTXDatabase2;
        }

        #endregion

        #region Arguments managment

        /// <summary>
        /// Returns the dialog initialized using the specefied input args.
        /// </summary>
        /// <param name="argsIn"></param>
        /// <param name="argsOut"></param>
        /// <returns></returns>

        public int ShowDialog(object[] argsIn, out object[] argsOut)
        {
            // Every section starts collapsed: the e1 image marks a group at height 0, and each
            // full height is restored as the animation target before its group is zeroed.
            this.BatchDataPictureBox.Image = CustomStepsResource.e1; ;
            m_intGrpRevDataWorkspaceHeight = 264;
            this.grpRevDataWorkspace.Height = 0;

            this.RevWSPictureBox.Image = CustomStepsResource.e1;
            m_intGrpRevWorkspaceHeight = 242;
            this.grpRevWorkspace.Height = 0;

            this.AreaValidationPictureBox.Image = CustomStepsResource.e1;
            m_intGrpAreaValidationHeight = 100;
            this.grpArea.Height = 0;

            this.RevSessionPictureBox.Image = CustomStepsResource.e1;
            m_intGrpRevSessionHeight = 50;
            this.grpSession.Height = 0;

            this.CreatedByPictureBox.Image = CustomStepsResource.e1;
            m_intGrpCreatedByHeight = 50;
            this.grpCreatedBy.Height = 0;

            // The groups are now zero height, so the stacked labels, pictures and groups must be
            // pulled up before the form is shown.
            RePositionControls();

            // Defaults applied before the arguments are read. Setting Checked raises the matching
            // CheckedChanged handler only when the value changes, and those handlers rewrite the
            // dependent combos and text boxes, so the argument branches below set their controls
            // after the radio button.
            chkBatchData.Checked = true;
            rbFull.Checked = true;
            rbSameAsJobWS.Checked = true;
            rbSameAsJobWSForRev.Checked = true;

            // Both combos get the CmbSelectDataWS prompt entry at index 0 followed by each data
            // workspace of the current connection; the argument branches match stored names
            // against this list.
            PopulateDataWorkspaceLists(cmbWMXDWC);
            PopulateDataWorkspaceLists(cmbWMXDCForRev);

            #region Setup input values


            string sArgValue;


            // The batch job path is read with GetArgValue, which searches each argument string for
            // the plain name instead of going through m_expectedArgs.
            if (GetArgValue(ref argsIn, "BatchJobPath", out sArgValue))
            {
                this.txtRbjFile.Text = sArgValue;
            }

            // Setting chkBatchData raises chkBatchData_CheckedChanged when the value flips;
            // turning it off forces rbSameAsJobWS on and clears the data workspace controls, which
            // the branch below then overwrites for the stored source.
            chkBatchData.Checked = StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.OverrideBatchDataWS), true, out sArgValue);

            // The three data-source arguments are tried in the order same-as-job, WMX data
            // workspace, personal file; the first one found wins and the rest are not consulted.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.SameAsJobDW), true, out sArgValue))
            {
                rbSameAsJobWS.Checked = true;
                chkChangedOnly.Enabled = true;
           
                this.rbPersonalFile.Checked = false;
                cmbWMXDWC.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();

                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;

                cmbJobDataRbjWorkspaceVersion.Enabled = true;
                // Only the two job version tokens are offered; a stored version that is neither of
                // them is not selected, so the combo stays empty and OK later asks for a version.
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);

                if ((StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.BatchJobDataVersion), false, out sArgValue)) && (cmbJobDataRbjWorkspaceVersion.Items.Contains(sArgValue)))
                    cmbJobDataRbjWorkspaceVersion.Text = sArgValue;

                // This source takes its version from the job tokens, so the WMX connection version
                // list is emptied and disabled.
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;

            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.BatchJobInWMXDW), true, out sArgValue))
            {
                // Checking rbWMXDWC runs its handler, which resets the connection combo to the
                // prompt entry and clears the version list; the lines that follow restore the
                // stored connection and version.
                rbWMXDWC.Checked = true;

                cmbWMXDWC.Enabled = true;
                // A connection name missing from the current list leaves the prompt entry
                // selected, which btnOK_Click later rejects.
                if (cmbWMXDWC.Items.Contains(sArgValue))
                    cmbWMXDWC.Text = sArgValue;
            
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Enabled = true;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                // sArgValue still holds the connection name here; the next GetArgument call
                // overwrites it with the version, so the versions must be listed first.
                PopulateVersions(sArgValue, cmbWMXConnRbjWorkspaceVersion);
                if ((StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.BatchJobDataVersion), false, out sArgValue)) && (cmbWMXConnRbjWorkspaceVersion.Items.Contains(sArgValue)))
                    cmbWMXConnRbjWorkspaceVersion.Text = sArgValue;

            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.BatchJobDataInPersonalFile), true, out sArgValue))
            {
                // The radio handler disables changed-features-only and empties both version lists;
                // the stored path is then copied into the text box.
                rbPersonalFile.Checked = true;
           
                cmbWMXDWC.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                txtPersonalFile.Text = sArgValue;
                txtPersonalFile.Enabled = true;
                btnPersonalFile.Enabled = true;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;

            }



            // FullDB or AOI select the matching radio; any other stored value keeps the Full
            // default set above, while an absent argument selects AOI. For example, no argument
            // gives AOI but a value of Other gives Full.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.AreaValidation), true, out sArgValue))
            {
                if (sArgValue == "FullDB")
                {
                    rbFull.Checked = true;
                }
                else if (sArgValue == "AOI")
                {
                    rbAOI.Checked = true;
                }
            }
            else
            {
                rbAOI.Checked = true;
            }

            // A present flag means checked; whether the box stays usable is settled after the
            // workspace arguments are applied.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.ChangedFeaturesOnly), true, out sArgValue))
            {
                chkChangedOnly.Enabled = true;

                chkChangedOnly.Checked = true;
            }
            else
            {
                chkChangedOnly.Checked = false;
            }

            
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevSessionName), true, out sArgValue))
            {
                txtRevSessionName.Text = sArgValue;
            }
            else
            {
                txtRevSessionName.Text = m_strJobIDToken;
            }

            // The Reviewer workspace source is resolved like the data source: same-as-job first,
            // then WMX data workspace, then personal file. rbSameAsJobWSForRev is already checked
            // from the defaults, so its handler does not run again and the token list is built
            // here.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevIsSameAsJobDW), true, out sArgValue))
            {
            
                rbSameAsJobWSForRev.Checked = true;
                cmbJobDataRevWorkspaceVersion.Enabled = true;
                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);

                if ((StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevWSVersion), false, out sArgValue)) && (cmbJobDataRevWorkspaceVersion.Items.Contains(sArgValue)))
                    cmbJobDataRevWorkspaceVersion.Text = sArgValue;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
                cmbWMXConnRevWorkspaceVersion.Enabled = false;

            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevInWMXDW), true, out sArgValue))
            {
                rbMWXDCForREV.Checked = true;
                cmbWMXDCForRev.Enabled = true;
                if (cmbWMXDCForRev.Items.Contains(sArgValue))
                    cmbWMXDCForRev.Text = sArgValue;
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
                cmbWMXConnRevWorkspaceVersion.Enabled = true;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
                // As with the data source, the connection name in sArgValue must be used before
                // the version lookup replaces it.
                PopulateVersions(sArgValue, cmbWMXConnRevWorkspaceVersion);
                if ((StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevWSVersion), false, out sArgValue)) && (cmbWMXConnRevWorkspaceVersion.Items.Contains(sArgValue)))
                    cmbWMXConnRevWorkspaceVersion.Text = sArgValue;
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.RevInPersonalFile), true, out sArgValue))
            {
                rbPersonalFileForRev.Checked = true;
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                txtPersonalFileForRev.Text = sArgValue;
                txtPersonalFileForRev.Enabled = true;
                btnPersonalFileForRev.Enabled = true;
                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
                cmbWMXConnRevWorkspaceVersion.Enabled = false;

            }

            // Final changed-features-only state. A personal file workspace disables it, and a
            // chosen connection version or the same-as-job source enables it. Otherwise it is
            // enabled only if the batch job's own first resource workspace is versioned.
            if (txtPersonalFile.Text != "")
            {
                chkChangedOnly.Enabled = false;               
            }
            else if (cmbWMXConnRbjWorkspaceVersion.Enabled && cmbWMXConnRbjWorkspaceVersion.Text != "")
            {
                // Reached when the WMX connection source is active and its version combo has a
                // selection.
                chkChangedOnly.Enabled = true;
            }
            else if (chkBatchData.Checked && rbSameAsJobWS.Checked)
            {
                chkChangedOnly.Enabled = true;
            }
            else
            {                
                // Opens the batch job file to inspect its first usable resource; with an empty
                // path this only disables and unchecks the box.
                SetChangedFeaturesOnlyStatus(txtRbjFile.Text);
            }

            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.ResultsCreatedBy), true, out sArgValue))
            {
                txtCreatedBy.Text =  sArgValue;
            }
            else
            {
                txtCreatedBy.Text = m_strJobAssignedToken;
            }

            #endregion

            // Modal call; it returns once btnOK_Click or btnCancel_Click sets DialogResult or the
            // window is closed.
            this.ShowDialog();

            // argsOut holds m_Arguments as btnOK_Click last filled it, or nothing if OK was never
            // pressed on this form instance.
            argsOut = m_Arguments.ToArray();

            // The caller receives the numeric DialogResult, for example 1 for OK and 2 for Cancel.
            return (int)this.DialogResult;
        }

        #endregion

        #region Button Events

        /// <summary>
        /// Lets the user choose an .rbj file and then recomputes whether changed-features-only may
        /// be used; the recomputation runs even when the file dialog is cancelled, using whatever
        /// path is already in the box.
        /// </summary>
        private void btnBrowseRbj_Click(object sender, EventArgs e)
        {
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Title = CustomStepsResource.BrowseRevBatchJob;
            openFileDialog1.InitialDirectory = @"c:\";
            openFileDialog1.Filter = "RBJ File (*.rbj)|*.rbj";
            openFileDialog1.FilterIndex = 1;
            openFileDialog1.RestoreDirectory = true;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtRbjFile.Text = openFileDialog1.FileName;
            }

            // With the batch data override on, the chosen source decides directly: a real WMX
            // connection enables the box, same-as-job leaves it as it is, and a personal file
            // disables and unchecks it. A WMX source still on the prompt entry falls through to
            // inspecting the batch job.
            if (chkBatchData.Checked)
            {
                if (rbWMXDWC.Checked)
                {
                    if ((cmbWMXDWC.Items.Count > 0) && (cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString()))
                    {
                        chkChangedOnly.Enabled = true;
                       return;
                    }
                }
                else if (rbSameAsJobWS.Checked)
                {
                    return;
                }
                else if (rbPersonalFile.Checked)
                {
                    chkChangedOnly.Enabled = false;
                    if (chkChangedOnly.Checked)
                        chkChangedOnly.Checked = false;
                    return;
                }

            }
            // Same test as SetChangedFeaturesOnlyStatus: the box is usable only if the batch job's
            // first usable resource is in a versioned workspace, and no workspace or an empty path
            // disables and unchecks it.
            if (txtRbjFile.Text != "")
            {
                IReviewerBatchJobHelper batchJobHelper = new ReviewerBatchJobHelperClass();
                IRevBatchJob ipRBJ = batchJobHelper.OpenBatchJob(txtRbjFile.Text);

                IWorkspace pCurrentWorkspace = null;

                pCurrentWorkspace = GetBatchJobCurrentWorkspace(ipRBJ);

                if (pCurrentWorkspace != null)
                {                    
                    if (pCurrentWorkspace is IVersionedWorkspace)
                    {
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                    else
                    {
                        chkChangedOnly.Enabled = false;
                        if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                        return;
                    }
                }
                else
                {
                    chkChangedOnly.Enabled = false;
                    if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                    return;
                }
            }
            else
            {
                chkChangedOnly.Enabled = false;
                if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
            }

        }

        /// <summary>
        /// Fills the data workspace path from the workspace browser; a cancelled or empty choice
        /// keeps the current text.
        /// </summary>
        private void btnPersonalFile_Click(object sender, EventArgs e)
        {
            string sWMXDWPath = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(sWMXDWPath))
            {
                txtPersonalFile.Text = sWMXDWPath;
            }
        }

        /// <summary>
        /// Same as btnPersonalFile_Click, for the Reviewer workspace path.
        /// </summary>
        private void btnPersonalFileForRev_Click(object sender, EventArgs e)
        {
            string sWMXDWPath = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(sWMXDWPath))
            {
                txtPersonalFileForRev.Text = sWMXDWPath;
            }            
        }

        /// <summary>
        /// Cancel leaves m_Arguments as it was.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Validates the controls and rebuilds m_Arguments in a fixed order: batch job path,
        /// override flag, data source and version, area validation, changed-only flag, session
        /// name, Reviewer workspace source and version, created by. A failed check shows a message
        /// and returns with the dialog still open; arguments added before that point stay until the
        /// next attempt clears the list.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {         
            // Emptied first so a repeated OK attempt starts from nothing.
            while (m_Arguments.Count > 0)
            {
                m_Arguments.RemoveAt(0);
            }

            IJTXJobManager ipJobManager = m_ipDatabase.JobManager;
            IRevSessionManager ipRevSessionManager = new RevSessionManagerClass();


            // The batch job path is mandatory and is always the first argument.
            if (!string.IsNullOrEmpty(this.txtRbjFile.Text))
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.BatchJobPath), this.txtRbjFile.Text));
            }
            else
            {
                MessageBox.Show(CustomStepsResource.ErrorSelectRbj);
                return;
            }

            // The flag carries only the argument name; its presence mirrors the check box, and
            // ShowDialog reads it back into chkBatchData.
            if (chkBatchData.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element((int)Args.OverrideBatchDataWS)));
            }

            // Source arguments are written only with the override on: same-as-job writes a flag
            // plus a version token, a WMX connection writes its name plus a version, and a
            // personal file writes its path.
            if ((chkBatchData.Checked) )
            {                
                if (rbSameAsJobWS.Checked)
                {
                    if (string.IsNullOrEmpty(cmbJobDataRbjWorkspaceVersion.Text))
                    {
                        MessageBox.Show(CustomStepsResource.SelectBatchJobDataVersion);
                        return;
                    }
                    m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element((int)Args.SameAsJobDW)));
                    m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.BatchJobDataVersion), cmbJobDataRbjWorkspaceVersion.Text));
                }
                else if (rbWMXDWC.Checked)
                {
                    // Index 0 is the prompt entry, so any other text means a real connection; with
                    // the prompt entry nothing is added here and the check further down reports
                    // it.
                    if ((cmbWMXDWC.Items.Count > 0) && (cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString()))
                    {
                        m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.BatchJobInWMXDW),cmbWMXDWC.SelectedItem.ToString()));
                        if (string.IsNullOrEmpty(cmbWMXConnRbjWorkspaceVersion.Text))
                        {
                            MessageBox.Show(CustomStepsResource.SelectBatchJobDataVersion);
                            return;
                        }
                        else
                        {
                            m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.BatchJobDataVersion), cmbWMXConnRbjWorkspaceVersion.Text));

                        }
                    }                   
                }
                else if (rbPersonalFile.Checked)
                {
                    if (txtPersonalFile.Text != "")
                    {
                        m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.BatchJobDataInPersonalFile),txtPersonalFile.Text));
                    }                    
                }
            }

            // A second pass over the same choices reports a missing WMX connection or personal
            // file path; it runs after the source arguments above were appended.
            if ((chkBatchData.Checked) )
            {
                if (rbWMXDWC.Checked)
                {
                    if (cmbWMXDWC.Items.Count > 0)
                    {
                        if (cmbWMXDWC.Text == cmbWMXDWC.Items[0].ToString())
                        {
                            MessageBox.Show(CustomStepsResource.ErrorSelectBatchDataWS);
                            return;
                        }
                    }
                    else
                    {
                        MessageBox.Show(CustomStepsResource.ErrorSelectBatchDataWS);
                        return;
                    }
                }
                else if (rbPersonalFile.Checked)
                {
                    if (string.IsNullOrEmpty(txtPersonalFile.Text))
                    {
                        MessageBox.Show(CustomStepsResource.ErrorSelectBatchDataWS);
                        return;
                    }                   
                }
            }


            // The stored values FullDB and AOI are the strings ShowDialog parses back into the
            // radio buttons.
            if (rbFull.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.AreaValidation), "FullDB"));
            }
            else if (rbAOI.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.AreaValidation), "AOI"));
            }

            // Written whenever the box is checked, whether or not it is enabled.
            if (chkChangedOnly.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element((int)Args.ChangedFeaturesOnly)));
            }
                        
            // A session name is required; token text such as the job ID token is stored exactly as
            // typed.
            if (txtRevSessionName.Text != "")
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevSessionName), txtRevSessionName.Text));
            }
            else
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return; 
            }

            // Same-as-job appends its flag and then requires a version token; a WMX connection
            // must be a real entry with a version; a personal file needs a non-empty path.
            if (rbSameAsJobWSForRev.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element((int)Args.RevIsSameAsJobDW)));
                
                if (string.IsNullOrEmpty(cmbJobDataRevWorkspaceVersion.Text))
                {
                    MessageBox.Show(CustomStepsResource.ErrosRevWSMissingVersion);
                    return;
                }
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevWSVersion), cmbJobDataRevWorkspaceVersion.Text));
            }
            else if (rbMWXDCForREV.Checked)
            {

                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    if (cmbWMXDCForRev.Text != cmbWMXDCForRev.Items[0].ToString())
                    {
                        m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevInWMXDW), cmbWMXDCForRev.SelectedItem.ToString()));
                        if (string.IsNullOrEmpty(cmbWMXConnRevWorkspaceVersion.Text))
                        {
                            MessageBox.Show(CustomStepsResource.ErrosRevWSMissingVersion);
                            return;
                        }
                        else
                        {
                            m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevWSVersion), cmbWMXConnRevWorkspaceVersion.Text));

                        }
                    }
                    else
                    {
                        MessageBox.Show(CustomStepsResource.SelectWMXDataConnection);
                        return;
                    }
                }
                else
                {
                    MessageBox.Show(CustomStepsResource.SelectWMXDataConnection);
                    return;
                }
                
            }
            else if (rbPersonalFileForRev.Checked)
            {
                if (txtPersonalFileForRev.Text != "")
                {
                    m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevInPersonalFile),txtPersonalFileForRev.Text));
                }
                else
                {
                    MessageBox.Show(CustomStepsResource.SelectPersonalFile);
                    return;
                }
            }


            if (!txtRevSessionName.Text.Contains("[") &&  string.IsNullOrEmpty(txtRevSessionName.Text) ) 
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }

            // Created By is optional; an empty box writes no argument.
            if (txtCreatedBy.Text != "")
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.ResultsCreatedBy), txtCreatedBy.Text));
            }

            // Setting DialogResult ends the modal loop started in ShowDialog; Hide also takes the
            // form off screen.
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Switching the data source to a WMX connection resets it to the prompt entry, clears the
        /// versions and the personal path, and disables changed-features-only until a real
        /// connection is picked in cmbWMXDWC_SelectedIndexChanged.
        /// </summary>
        private void rbWMXDWC_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWMXDWC.Checked == true)
            {
                cmbWMXDWC.Enabled = true;
                if (cmbWMXDWC.Items.Count > 0)
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                if (chkChangedOnly.Checked)
                    chkChangedOnly.Checked = false;
                chkChangedOnly.Enabled = false;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Enabled = true;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
            }
            return;
        }

        /// <summary>
        /// Personal file source: the connection returns to the prompt entry, both version lists are
        /// emptied and changed-features-only is disabled and unchecked; any typed path is kept.
        /// </summary>
        private void rbPersonalFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersonalFile.Checked == true)
            {
                cmbWMXDWC.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                txtPersonalFile.Enabled = true;
                btnPersonalFile.Enabled = true;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;
                chkChangedOnly.Enabled = false;
                if (chkChangedOnly.Checked)
                    chkChangedOnly.Checked = false;
            }
            return;
        }

        /// <summary>
        /// Reviewer WMX connection source: the same reset as rbWMXDWC_CheckedChanged without
        /// touching changed-features-only; versions appear once a connection is picked.
        /// </summary>
        private void rbMWXDCForREV_CheckedChanged(object sender, EventArgs e)
        {
            if (rbMWXDCForREV.Checked == true)
            {
                cmbWMXDCForRev.Enabled = true;
                if (cmbWMXDCForRev.Items.Count > 0)
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbWMXConnRevWorkspaceVersion.Enabled = true;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
            }
            return;
        }

        /// <summary>
        /// Reviewer personal file source: enables the path box and browse button and empties both
        /// Reviewer version lists.
        /// </summary>
        private void rbPersonalFileForRev_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersonalFileForRev.Checked == true)
            {
                txtPersonalFileForRev.Enabled = true;
                btnPersonalFileForRev.Enabled = true;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
                cmbWMXConnRevWorkspaceVersion.Enabled = false;
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Acts only while the combo is enabled, so selections made while it is disabled leave the
        /// versions and check box alone. The version list is rebuilt for the chosen name; the
        /// prompt entry matches no configuration, so it yields an empty list.
        /// </summary>
        private void cmbWMXDWC_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWMXDWC.Enabled == true)
            {
                if (cmbWMXDWC.Items.Count > 0)
                {
                    PopulateVersions(cmbWMXDWC.Text, cmbWMXConnRbjWorkspaceVersion);
                    if (cmbWMXConnRbjWorkspaceVersion.Items.Count > 0)
                        cmbWMXConnRbjWorkspaceVersion.Text = cmbWMXConnRbjWorkspaceVersion.Items[0].ToString();
                }
                // A batch job whose first usable resource is versioned enables the box outright.
                if (txtRbjFile.Text != "")
                {
                    IReviewerBatchJobHelper batchJobHelper = new ReviewerBatchJobHelperClass();
                    IRevBatchJob ipRBJ = batchJobHelper.OpenBatchJob(txtRbjFile.Text);
                    IWorkspace pCurrentWorkspace = null;

                    pCurrentWorkspace = GetBatchJobCurrentWorkspace(ipRBJ);

                    if ((pCurrentWorkspace != null) && (pCurrentWorkspace is IVersionedWorkspace))
                    {
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                }

                // Otherwise the box follows the connection choice: a real connection enables it,
                // the prompt entry disables and unchecks it.
                if ((rbWMXDWC.Checked == true) && (cmbWMXDWC.Items.Count > 0))
                {
                    if (cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString())
                    {
                        chkChangedOnly.Enabled = true;
                    }
                    else
                    {
                        chkChangedOnly.Enabled = false;
                        if (chkChangedOnly.Checked)
                            chkChangedOnly.Checked = false;
                    }
                }
            }
            return;
        }

        /// <summary>
        /// On: all three source radios become usable and the job version list gets the two tokens
        /// with the first selected. Off: the same-as-job radio is forced on, every source control
        /// is cleared and disabled, and changed-features-only then depends on the batch job's own
        /// workspace.
        /// </summary>
        private void chkBatchData_CheckedChanged(object sender, EventArgs e)
        {
            if (chkBatchData.Checked == true)
            {

                rbSameAsJobWS.Enabled = true;
                rbWMXDWC.Enabled = true;
                rbPersonalFile.Enabled = true;
                chkChangedOnly.Enabled = true;

                cmbJobDataRbjWorkspaceVersion.Enabled = true;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                // Items[0] is the job version token just added, so the default is always that
                // token.
                cmbJobDataRbjWorkspaceVersion.Text = cmbJobDataRbjWorkspaceVersion.Items[0].ToString(); ;
                cmbWMXDWC.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;
                btnPersonalFile.Enabled = false;
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
            }
            else
            {
                // Checking this radio runs rbSameAsJobWS_CheckedChanged, which refills and enables
                // the job version combo; the following lines clear and disable that combo again,
                // so this order must stay.
                rbSameAsJobWS.Checked = true;
                rbSameAsJobWS.Enabled = false;
                rbWMXDWC.Enabled = false;
                rbPersonalFile.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                  cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                cmbWMXDWC.Enabled = false;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;
                // Same versioned-workspace test as SetChangedFeaturesOnlyStatus.
                if (txtRbjFile.Text != "")
                {
                    IReviewerBatchJobHelper batchJobHelper = new ReviewerBatchJobHelperClass();
                    IRevBatchJob ipRBJ = batchJobHelper.OpenBatchJob(txtRbjFile.Text);
                    IWorkspace pCurrentWorkspace = null;

                    pCurrentWorkspace = GetBatchJobCurrentWorkspace(ipRBJ);

                    if (pCurrentWorkspace != null)
                    {                       
                        if (pCurrentWorkspace is IVersionedWorkspace)
                        {
                            chkChangedOnly.Enabled = true;
                            return;
                        }
                        else
                        {
                            chkChangedOnly.Enabled = false;
                            if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                            return;
                        }
                    }
                    else
                    {
                        chkChangedOnly.Enabled = false;
                        if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                        return;
                    }
                }
                else
                {
                    chkChangedOnly.Enabled = false;
                    if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                }
                
            }
            return;
            
        }

        /// <summary>
        /// Same-as-job source: changed-features-only is enabled, the job version combo offers the
        /// two tokens with the first selected, and the WMX and personal-file controls are reset.
        /// </summary>
        private void rbSameAsJobWS_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSameAsJobWS.Checked == true)
            {
                chkChangedOnly.Enabled = true;
                cmbJobDataRbjWorkspaceVersion.Enabled = true;
                cmbJobDataRbjWorkspaceVersion.Items.Clear();
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbJobDataRbjWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbJobDataRbjWorkspaceVersion.Text = cmbJobDataRbjWorkspaceVersion.Items[0].ToString();
                if (cmbWMXDWC.Items.Count > 0)
                  cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                cmbWMXDWC.Enabled = false;
                cmbWMXConnRbjWorkspaceVersion.Items.Clear();
                cmbWMXConnRbjWorkspaceVersion.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;

            }
            return;
        }

        /// <summary>
        /// Same-as-job for the Reviewer workspace: the token list is rebuilt with the first token
        /// selected and the WMX and personal-file controls are reset.
        /// </summary>
        private void rbSameAsJobWSForRev_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSameAsJobWSForRev.Checked == true)
            {
                cmbJobDataRevWorkspaceVersion.Enabled = true;
                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbJobDataRevWorkspaceVersion.Text = cmbJobDataRevWorkspaceVersion.Items[0].ToString();
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbWMXConnRevWorkspaceVersion.Items.Clear();
                cmbWMXConnRevWorkspaceVersion.Enabled = false;
            }
            return;
        }

        /// <summary>
        /// Only an enabled combo with entries triggers a lookup, and the first version found is
        /// then selected.
        /// </summary>
        private void cmbWMXDCForRev_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbWMXDCForRev.Enabled == true && cmbWMXDCForRev.Items.Count > 0)
            {
                PopulateVersions(cmbWMXDCForRev.Text, cmbWMXConnRevWorkspaceVersion);
                if (cmbWMXConnRevWorkspaceVersion.Items.Count > 0)
                    cmbWMXConnRevWorkspaceVersion.Text = cmbWMXConnRevWorkspaceVersion.Items[0].ToString();
            }
            return;
        }


        /// <summary>
        /// Lists every version of the named WMX data workspace into the combo. The connection for
        /// the database alias is searched for a configuration whose name matches
        /// case-insensitively; the first match is opened at its stored version and, if versioned,
        /// enumerated. No match or a non-versioned workspace leaves the combo empty.
        /// </summary>
        private void PopulateVersions(string strJTXDataWorkspaceName, ComboBox inComboBox)
        {

            string jtxDWName = strJTXDataWorkspaceName;
            // Cleared up front so a failed lookup never leaves versions of a previously chosen
            // workspace.
            inComboBox.Items.Clear();
            IJTXDatabaseConnectionManager connectionManager = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection connection = connectionManager.GetConnection(m_ipDatabase.Alias);

            for (int i = 0; i < connection.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration dw = connection.get_DataWorkspace(i);
                if (dw.Name.ToUpper() == jtxDWName.ToUpper())
                {
                    IJTXDataWorkspaceName ipJTXDataWorkspaceName = m_ipDatabase.GetDataWorkspaceName(dw.DatabaseID);

                    // The workspace is opened at the version stored for that data workspace and
                    // then, if versioned, all of its versions are listed.
                    IVersionedWorkspace versionedWorkspace = m_ipDatabase.GetDataWorkspace(dw.DatabaseID, ipJTXDataWorkspaceName.Version) as IVersionedWorkspace;
                    // A workspace without versioning has no list to show, so the search stops with
                    // the combo empty.
                    if (versionedWorkspace == null)
                        break;
                    IEnumVersionInfo enumVersions = versionedWorkspace.Versions;
                    // The enumerator is reset to its start before the Next loop, which ends when
                    // Next returns null.
                    enumVersions.Reset();
                    IVersionInfo ipVInfo = enumVersions.Next();
                    while (ipVInfo != null)
                    {
                        inComboBox.Items.Add(ipVInfo.VersionName);
                        ipVInfo = enumVersions.Next();
                    }
                    // The first enumerated version becomes the selection; callers may replace it
                    // afterwards.
                    inComboBox.Text = inComboBox.Items[0].ToString();
                    // Stops at the first matching configuration even if later ones share the name.
                    break;
                }
            }

        }

        /// <summary>
        /// Ties the path box's enabled state and back color to its browse button, so any code that
        /// enables or disables the button also updates the box: white when usable, the system
        /// control color when not.
        /// </summary>
        private void btnPersonalFile_EnabledChanged(object sender, EventArgs e)
        {
            if (btnPersonalFile.Enabled == true)
            {
                txtPersonalFile.Enabled = true;
                txtPersonalFile.BackColor = System.Drawing.Color.White;
            }
            else
            {
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
            }
        }


        /// <summary>
        /// Same coupling for the Reviewer workspace path box.
        /// </summary>
        private void btnPersonalFileForRev_EnabledChanged(object sender, EventArgs e)
        {
            if (btnPersonalFileForRev.Enabled == true)
            {
                txtPersonalFileForRev.Enabled = true;
                txtPersonalFileForRev.BackColor = System.Drawing.Color.White;
            }
            else
            {
                txtPersonalFileForRev.Enabled = false;
                txtPersonalFileForRev.BackColor = System.Drawing.SystemColors.Control;
            }
        }

        /// <summary>
        /// Enables changed-features-only only when the batch job at strRbjPath has a first usable
        /// resource in a versioned workspace; an empty path, no resource workspace or a
        /// non-versioned workspace disables and unchecks it. The batch job file is opened on every
        /// call.
        /// </summary>
        private void SetChangedFeaturesOnlyStatus(string strRbjPath)
        {
            if (strRbjPath != "")
            {
                IReviewerBatchJobHelper batchJobHelper = new ReviewerBatchJobHelperClass();
                IRevBatchJob ipRBJ = batchJobHelper.OpenBatchJob(strRbjPath);
                IWorkspace pCurrentWorkspace = null;

                pCurrentWorkspace = GetBatchJobCurrentWorkspace(ipRBJ);

                if (pCurrentWorkspace != null)
                {                    
                    if (pCurrentWorkspace is IVersionedWorkspace)
                    {
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                    else
                    {
                        chkChangedOnly.Enabled = false;
                        if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                        return;
                    }

                }
                else
                {
                    chkChangedOnly.Enabled = false;
                    if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
                    return;
                }
            }
            else
            {
                chkChangedOnly.Enabled = false;
                if (chkChangedOnly.Checked) chkChangedOnly.Checked = false;
            }
            return;

        }

        /// <summary>
        /// Each tick moves the selected group one step through ExecuteExpandCollapseTimer with that
        /// group's direction flag and full height; groups 3 and 4 are area validation and session,
        /// which sit in the opposite order on screen.
        /// </summary>
        private void expandCollapseTime_Tick(object sender, EventArgs e)
        {                                 
            if (m_intGrpNumber == 1)
            {
                ExecuteExpandCollapseTimer(m_bExpand, this.grpRevDataWorkspace, m_intGrpRevDataWorkspaceHeight);
                return;
            }
            else if (m_intGrpNumber == 2)
            {
                ExecuteExpandCollapseTimer(m_bExpandRevWS, this.grpRevWorkspace, m_intGrpRevWorkspaceHeight);
                return;
            }
            else if (m_intGrpNumber == 3)
            {
                ExecuteExpandCollapseTimer(m_bExpandRevAV, this.grpArea, m_intGrpAreaValidationHeight);
                return;
            }
            else if (m_intGrpNumber == 4)
            {
                ExecuteExpandCollapseTimer(m_bExpandRevSession, this.grpSession, m_intGrpRevSessionHeight);
                return;
            }
            else if (m_intGrpNumber == 5)
            {
                ExecuteExpandCollapseTimer(m_bExpandCreatedBy, this.grpCreatedBy, m_intGrpCreatedByHeight);
                return;
            }            
            else
            {
                // With no group selected the tick only lays out the controls and stops the timer.
                RePositionControls();
                this.expandCollapseTime.Stop();
            }
        }

        #region Expand Collapse
        /// <summary>
        /// Resting on the form restores the idle images, undoing the hover images set on the
        /// picture boxes.
        /// </summary>
        private void RunReviewerBathJobForm_MouseHover(object sender, System.EventArgs e)
        {
           
            UpdateExpandCollapsePicture();
        }

        /// <summary>
        /// Moving over the panel also restores the idle images.
        /// </summary>
        private void panel1_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
        {
            
            UpdateExpandCollapsePicture();
        }

        private void BarchDataPictureBox_Click(object sender, EventArgs e)
        {
            // ExpandCollapse starts the timer, but ticks run on the UI thread after this handler
            // returns, so the direction flag is stored before the first tick reads it.
            m_bExpand = ExpandCollapse(1, BatchDataPictureBox, grpRevDataWorkspace); 
        }

        private void BatchDataPictureBox_MouseHover(object sender, EventArgs e)
        {
            UpdateExpandCollapsePictureOnMouseHover(BatchDataPictureBox,grpRevDataWorkspace);
        }

        private void RevWSPictureBox_Click(object sender, EventArgs e)
        {
            m_bExpandRevWS = ExpandCollapse(2, RevWSPictureBox, grpRevWorkspace);
        }

        private void RevWSPictureBox_MouseHover(object sender, EventArgs e)
        {
            UpdateExpandCollapsePictureOnMouseHover(RevWSPictureBox, grpRevWorkspace);
        }

        private void AreaValidationPictureBox_Click(object sender, EventArgs e)
        {
            m_bExpandRevAV = ExpandCollapse(3, AreaValidationPictureBox, grpArea);
        }

        private void AreaValidationPictureBox_MouseHover(object sender, EventArgs e)
        {
            UpdateExpandCollapsePictureOnMouseHover(AreaValidationPictureBox, grpArea);
        }

        private void RevSessionPictureBox_Click(object sender, EventArgs e)
        {
            m_bExpandRevSession = ExpandCollapse(4, RevSessionPictureBox, grpSession);
        }

        private void RevSessionPictureBox_MouseHover(object sender, EventArgs e)
        {
            UpdateExpandCollapsePictureOnMouseHover(RevSessionPictureBox, grpSession);
        }

        private void CreatedByPictureBox_Click(object sender, EventArgs e)
        {
            m_bExpandCreatedBy = ExpandCollapse(5, CreatedByPictureBox, grpCreatedBy);            
        }

        private void CreatedByPictureBox_MouseHover(object sender, EventArgs e)
        {
            UpdateExpandCollapsePictureOnMouseHover(CreatedByPictureBox, grpCreatedBy);
        }
        
        /// <summary>
        /// Method to reset the pciture of expand collapse image when a mouse is moved away from the picture box
        /// </summary>
        private void UpdateExpandCollapsePicture()
        {

            // A group of height 0 counts as collapsed and shows e1; any other height, including
            // one mid-animation, shows c1.
            if (this.grpRevDataWorkspace.Height == 0)
            {
                this.BatchDataPictureBox.Image = CustomStepsResource.e1; 
            }
            else
            {
                this.BatchDataPictureBox.Image = CustomStepsResource.c1;
            }

            if (this.grpRevWorkspace.Height == 0)
            {
                this.RevWSPictureBox.Image = CustomStepsResource.e1;
            }
            else
            {
                this.RevWSPictureBox.Image = CustomStepsResource.c1;
            }

            if (this.grpArea.Height == 0)
            {
                this.AreaValidationPictureBox.Image = CustomStepsResource.e1;
            }
            else
            {
                this.AreaValidationPictureBox.Image = CustomStepsResource.c1;
            }

            if (this.grpSession.Height == 0)
            {
                this.RevSessionPictureBox.Image = CustomStepsResource.e1;
            }
            else
            {
                this.RevSessionPictureBox.Image = CustomStepsResource.c1;
            }

            if (this.grpCreatedBy.Height == 0)
            {
                this.CreatedByPictureBox.Image = CustomStepsResource.e1;
            }
            else
            {
                this.CreatedByPictureBox.Image = CustomStepsResource.c1;
            }
        }

        /// <summary>
        /// Method to change Image of expand collapse based on mouse hover
        /// </summary>
        /// <param name="picBoxControl"></param>
        /// <param name="grpBoxControl"></param>
        private void UpdateExpandCollapsePictureOnMouseHover(PictureBox picBoxControl, GroupBox grpBoxControl)
        {
            // Hover variants: e2 for a collapsed group, c2 otherwise.
            if (grpBoxControl.Height == 0)
            {
              
                picBoxControl.Image = CustomStepsResource.e2;
            }
            else
            {
                picBoxControl.Image = CustomStepsResource.c2;
            }
        }

        /// <summary>
        /// Method to Expand or Collapse based on the current status
        /// </summary>
        /// <param name="grpBoxControl"></param>
        private bool ExpandCollapse(int intGroupBoxID, PictureBox picBoxControl, GroupBox grpBoxControl)
        {
            // Selecting the group here redirects the running timer, so a group still animating
            // stays at its current height and only this one moves.
            m_intGrpNumber = intGroupBoxID;
            bool bExpand = false;
            // Height 0 means expand; anything else, including a half-open group, means collapse.
            if (grpBoxControl.Height == 0)
            {
                bExpand=true;
                picBoxControl.Image = CustomStepsResource.c2;
            }
            else
            {
                bExpand = false;
                picBoxControl.Image = CustomStepsResource.e2;
            }

            this.expandCollapseTime.Start();
            return bExpand;
        }

        /// <summary>
        /// Method to expand collapse by half of the original height till it reaches original hieght or zero
        /// </summary>
        /// <param name="bExpand"></param>
        /// <param name="grpBoxControl"></param>
        /// <param name="intGroupBoxOriginalHeight"></param>
        private void ExecuteExpandCollapseTimer(bool bExpand, GroupBox grpBoxControl, int intGroupBoxOriginalHeight)
        {

            // Each tick moves by half the full height, so a full move takes two ticks:
            // grpRevDataWorkspace goes 0, 132, 264 when expanding and 264, 132, 0 when collapsing.
            // With an odd full height such as 51 the steps of 25 reach 75 before the stop test
            // passes.
            if (bExpand == true && grpBoxControl.Height < intGroupBoxOriginalHeight)
            {
                grpBoxControl.Height = grpBoxControl.Height +intGroupBoxOriginalHeight / 2;
            }
            else if (bExpand == false && grpBoxControl.Height > 0)
            {
                grpBoxControl.Height = grpBoxControl.Height - intGroupBoxOriginalHeight / 2;
            }

            // The controls below are laid out only when the group reaches its end size, and then
            // the timer stops.
            if ((bExpand == true && grpBoxControl.Height >= intGroupBoxOriginalHeight) || (bExpand == false && grpBoxControl.Height <= 0))
            {
                RePositionControls();
                this.expandCollapseTime.Stop();
            }
            
        }

        /// <summary>
        /// Method to reposition the labels, pictures and group boxes based on the heights of the group boxes above them
        /// </summary>
        private void RePositionControls()
        {
            //============1================
            this.lblReviewerWorkspace.Top = this.grpRevDataWorkspace.Location.Y + this.grpRevDataWorkspace.Height + 18;
            // Below each group its label sits 18 pixels down, its picture box 13 and the next
            // group 35. Example: a group at Y 40 with height 0 puts the next label at 58, the
            // picture at 53 and the next group at 75.
            this.RevWSPictureBox.Top = this.grpRevDataWorkspace.Location.Y + this.grpRevDataWorkspace.Height + 13;
            this.grpRevWorkspace.Top = this.grpRevDataWorkspace.Location.Y + this.grpRevDataWorkspace.Height + 35;
            //============2================
            this.lblRevSession.Top = this.grpRevWorkspace.Location.Y + this.grpRevWorkspace.Height + 18;
            // Each block reads the Top just set by the previous one, so the order data workspace,
            // Reviewer workspace, session, area, created by must be kept.
            this.RevSessionPictureBox.Top = this.grpRevWorkspace.Location.Y + this.grpRevWorkspace.Height + 13;
            this.grpSession.Top = this.grpRevWorkspace.Location.Y + this.grpRevWorkspace.Height + 35;
            //============3================
            this.lblAreaalidation.Top = this.grpSession.Location.Y + this.grpSession.Height + 18;
            this.AreaValidationPictureBox.Top = this.grpSession.Location.Y + this.grpSession.Height + 13;
            this.grpArea.Top = this.grpSession.Location.Y + this.grpSession.Height + 35;
            //============4================
            this.lblCreatedBy.Top = this.grpArea.Location.Y + this.grpArea.Height + 18;
            this.CreatedByPictureBox.Top = this.grpArea.Location.Y + this.grpArea.Height + 13;
            this.grpCreatedBy.Top = this.grpArea.Location.Y + this.grpArea.Height + 35;
            //============5================
            this.lblTemp.Top = this.grpCreatedBy.Top + this.grpCreatedBy.Height + 1;

        }

        #endregion        

        #endregion

        #region validations and Utilition methods
        
        /// <summary>
        /// Returns true only when the workspace holds Reviewer tables and already contains a
        /// session whose name matches strSessionName case-insensitively; a null name list, missing
        /// tables or no match all give false.
        /// </summary>
        private bool ValidateSessionName(string strSessionName, IWorkspace ipRevWorkspace)
        {
            IRevSessionManager ipRM = new RevSessionManagerClass();
            
            if (ipRM.WorkspaceContainsRevTables(ipRevWorkspace, true))
            {
                IRevSessionNameEnum ipRevSessionNames = ipRM.GetRevSessionNames(ipRevWorkspace);
                if (ipRevSessionNames == null)
                {
                    return false;
                }
                ipRevSessionNames.Reset();
                IRevSessionName ipRevSessionName = ipRevSessionNames.Next();

                while (ipRevSessionName != null)
                {
                    if (ipRevSessionName.Name.ToUpper() == strSessionName.ToUpper())
                    {
                        return true;
                    }
                    ipRevSessionName = ipRevSessionNames.Next();
                }

            }
            else
            {
                return false;
            }
            return false;
        }

        /// <summary>
        /// Walks the batch job's checks in order and returns the workspace of the first one whose
        /// resource to validate is usable: for file, shapefile, mobile, in-memory and XML resources
        /// the dataset's workspace, for a workspace resource the workspace itself. Null checks,
        /// null resources and other types are skipped. Any exception is shown in a message box, and
        /// null is returned then or when no check qualifies.
        /// </summary>
        private IWorkspace GetBatchJobCurrentWorkspace(IRevBatchJob ipBatchJob)
        {
            IWorkspace pWorkspace = null;

            try
            {
                for (int i = 0; i < ipBatchJob.Count; i++)
                {
                    IRevCheck ipRevCheck = ipBatchJob.get_RevCheck(i);
                    if (ipRevCheck == null) continue ;

                    IRevResource ipRevResource = ipRevCheck.ResourceCollection.ResourceToValidate;
                    if (ipRevResource == null) continue ;

                    if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceFile ||
                        ipRevResource.ResourceType == reviewerResourceType.reviewerResourceShapeDir ||
                        ipRevResource.ResourceType == reviewerResourceType.reviewerResourceShapeFile ||
                        ipRevResource.ResourceType == reviewerResourceType.reviewerResourceMobileGDB ||
                        ipRevResource.ResourceType == reviewerResourceType.reviewerResourceInMemory ||
                        ipRevResource.ResourceType == reviewerResourceType.reviewerResourceXML)
                    {
                        if (ipRevResource.Resource == null) continue ;
                        IWorkspace pResWS = (ipRevResource.Resource as IDataset).Workspace;
                        return pResWS;
                    }
                    else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceWorkspace)
                    {
                        if (ipRevResource.Resource == null) continue ;
                        IWorkspace pResWS = ipRevResource.Resource as IWorkspace;
                        return pResWS;

                    }

                }


            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
            return pWorkspace;
        }

        /// <summary>
        /// Finds the first JTX data workspace whose name matches sDWName case-insensitively and
        /// that opens at strDWVersion; a failed open is ignored and the search goes on. On success
        /// both outputs are set and true is returned, otherwise they stay null and empty.
        /// </summary>
        private bool DataWorkspaceExists(string sDWName, string strDWVersion, out IWorkspace pDataWorkspace, out string sDWID)
        {

            pDataWorkspace = null;
            sDWID = "";
            IJTXDataWorkspaceNameSet pJTXWSPaceNames = m_ipDatabase.GetDataWorkspaceNames(null);
            for (int iDW = 0; iDW < pJTXWSPaceNames.Count; iDW++)
            {
                if (pJTXWSPaceNames[iDW].Name.ToUpper() == sDWName.ToUpper())
                {

                    IWorkspace pDW = null;
                    try
                    {
                        pDW = m_ipDatabase.GetDataWorkspace(pJTXWSPaceNames[iDW].DatabaseID, strDWVersion);

                    }
                    catch { }
                    if (pDW != null)
                    {
                        pDataWorkspace = pDW;
                        sDWID = pJTXWSPaceNames[iDW].DatabaseID;
                        return true;

                    }

                }
            }
            return false;
        }


        /// <summary>
        /// Rebuilds the combo as the CmbSelectDataWS prompt entry followed by every data workspace
        /// name of the connection for the database alias, then selects the prompt entry. Since
        /// index 0 is always that entry, other code compares Text with Items[0] to tell whether a
        /// real workspace is chosen.
        /// </summary>
        private void PopulateDataWorkspaceLists(ComboBox ipCombobox)
        {
            IJTXDatabaseConnectionManager connectionManager = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection connection = connectionManager.GetConnection(m_ipDatabase.Alias);
            ipCombobox.Items.Clear();

            ipCombobox.Items.Add(CustomStepsResource.CmbSelectDataWS);

            for (int i = 0; i < connection.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration configuration = connection.get_DataWorkspace(i);
                ipCombobox.Items.Add(configuration.Name);
            }
            if (ipCombobox.Items.Count > 0)
                ipCombobox.Text = ipCombobox.Items[0].ToString() ;
        }

        /// <summary>
        /// Returns the first argument string containing strArgName, with the slash-name-colon
        /// prefix and every double quote removed. Example: /BatchJobPath:"C:\data\x.rbj" gives
        /// C:\data\x.rbj. Matching is a plain substring test, so the first argument mentioning the
        /// name anywhere is taken; no match leaves sValue empty and returns false.
        /// </summary>
        private bool GetArgValue(ref object[] args, string strArgName, out string sValue)
        {
            sValue = "";

            string strArg = "";
            foreach (object o in args)
            {
                strArg = o.ToString();
                if (strArg.Contains(strArgName))
                {
                    strArg = strArg.Replace("/" + strArgName + ":", "");
                    strArg = strArg.Replace("\"", "");
                    sValue = strArg;
                    return true;
                }
            }

            return false;
        }

        #endregion

        #region To Show Token Picker
        /// <summary>
        /// Key presses in each token-capable text box are forwarded to RevUtilities together with
        /// the database and the box itself.
        /// </summary>
        private void txtRbjFile_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtPersonalFile_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtPersonalFileForRev_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtRevSessionName_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtCreatedBy_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        /// <summary>
        /// Clicks on a picker image pass the picker, whose Tag holds its text box from the
        /// constructor.
        /// </summary>
        private void rbjTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, rbjTokenPickerGDB,sender, e);
        }

        private void rbjWorkspaceTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, rbjWorkspaceTokenPickerGDB, sender, e);
        }


        private void revWorkspaceTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, revWorkspaceTokenPickerGDB, sender, e);
        }


        private void sessionNameTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, sessionNameTokenPickerGDB, sender, e);
        }

        private void createdByTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, createdByTokenPickerGDB, sender, e);
        }
       
        /// <summary>
        /// A picker image is visible only while its text box has focus: shown on Enter, hidden on
        /// Leave.
        /// </summary>
        private void txtRbjFile_Enter(object sender, EventArgs e)
        {
            rbjTokenPickerGDB.Visible = true;     
        }

        private void txtRbjFile_Leave(object sender, System.EventArgs e)
        {
            rbjTokenPickerGDB.Visible = false;

        }

        private void txtPersonalFile_Enter(object sender, EventArgs e)
        {
            rbjWorkspaceTokenPickerGDB.Visible = true;
        }

        private void txtPersonalFile_Leave(object sender, System.EventArgs e)
        {            
            rbjWorkspaceTokenPickerGDB.Visible = false ;
        }

        private void txtPersonalFileForRev_Enter(object sender, EventArgs e)
        {
            revWorkspaceTokenPickerGDB.Visible = true;
        }

        private void txtPersonalFileForRev_Leave(object sender, System.EventArgs e)
        {

            revWorkspaceTokenPickerGDB.Visible = false ;

        }

        private void txtRevSessionName_Enter(object sender, EventArgs e)
        {
            sessionNameTokenPickerGDB.Visible = true;
        }

        private void txtRevSessionName_Leave(object sender, System.EventArgs e)
        {
            sessionNameTokenPickerGDB.Visible = false;
        }

        private void txtCreatedBy_Enter(object sender, EventArgs e)
        {
            createdByTokenPickerGDB.Visible = true;
        }

        private void txtCreatedBy_Leave(object sender, System.EventArgs e)
        {
            createdByTokenPickerGDB.Visible = false;
        }
      
        #endregion

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox grpBathcJobFile;
        private System.Windows.Forms.GroupBox grpRevDataWorkspace;
        private System.Windows.Forms.GroupBox grpArea;
        private System.Windows.Forms.GroupBox grpSession;
        private System.Windows.Forms.GroupBox grpRevWorkspace;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnBrowseRbj;
        private System.Windows.Forms.TextBox txtRbjFile;
        private System.Windows.Forms.RadioButton rbPersonalFile;
        private System.Windows.Forms.RadioButton rbWMXDWC;
        private System.Windows.Forms.ComboBox cmbWMXDWC;
        private System.Windows.Forms.Button btnPersonalFile;
        private System.Windows.Forms.TextBox txtPersonalFile;
        private System.Windows.Forms.RadioButton rbAOI;
        private System.Windows.Forms.RadioButton rbFull;
        private System.Windows.Forms.TextBox txtRevSessionName;
        private System.Windows.Forms.ComboBox cmbWMXDCForRev;
        private System.Windows.Forms.Button btnPersonalFileForRev;
        private System.Windows.Forms.TextBox txtPersonalFileForRev;
        private System.Windows.Forms.RadioButton rbPersonalFileForRev;
        private System.Windows.Forms.RadioButton rbMWXDCForREV;
        private System.Windows.Forms.CheckBox chkBatchData;
        private System.Windows.Forms.RadioButton rbSameAsJobWS;
        private System.Windows.Forms.RadioButton rbSameAsJobWSForRev;
        private System.Windows.Forms.ImageList expandCollapseImageList;
        private System.Windows.Forms.Label lblJobDataWS;
        private System.Windows.Forms.PictureBox BatchDataPictureBox;
        private System.Windows.Forms.Timer expandCollapseTime;
        private System.Windows.Forms.Label lblWMXConnRbjWorkspaceVersion;
        private System.Windows.Forms.Label lblWMXConnRevWorkspaceVersion;
        private System.Windows.Forms.Label lblReviewerWorkspace;
        private System.Windows.Forms.PictureBox RevWSPictureBox;
        private System.Windows.Forms.Label lblAreaalidation;
        private System.Windows.Forms.PictureBox AreaValidationPictureBox;
        private System.Windows.Forms.Label lblRevSession;
        private System.Windows.Forms.PictureBox RevSessionPictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.ComboBox cmbWMXConnRbjWorkspaceVersion;
        private System.Windows.Forms.ComboBox cmbWMXConnRevWorkspaceVersion;
        private System.Windows.Forms.CheckBox chkChangedOnly;
        private System.Windows.Forms.PictureBox rbjTokenPickerGDB;
        private System.Windows.Forms.Label lblJobDataRbjWorkspaceVersion;
        private System.Windows.Forms.ComboBox cmbJobDataRbjWorkspaceVersion;
        private System.Windows.Forms.PictureBox rbjWorkspaceTokenPickerGDB;
        private System.Windows.Forms.PictureBox revWorkspaceTokenPickerGDB;
        private System.Windows.Forms.Label lblJobDataRevWorkspaceVersion;
        private System.Windows.Forms.ComboBox cmbJobDataRevWorkspaceVersion;
        private System.Windows.Forms.PictureBox sessionNameTokenPickerGDB;
        private System.Windows.Forms.Label lblCreatedBy;
        private System.Windows.Forms.PictureBox CreatedByPictureBox;
        private System.Windows.Forms.GroupBox grpCreatedBy;
        private System.Windows.Forms.PictureBox createdByTokenPickerGDB;
        private System.Windows.Forms.TextBox txtCreatedBy;

        /// <summary>
        /// Disposes the designer container, which owns the image list and the timer created with
        /// it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: creates the controls, nests them in panel1 and its group boxes, applies
        /// positions and texts from the form's resources, and attaches the event handlers defined
        /// above.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunReviewerBathJobForm));
            this.grpBathcJobFile = new System.Windows.Forms.GroupBox();
            this.rbjTokenPickerGDB = new System.Windows.Forms.PictureBox();
            this.btnBrowseRbj = new System.Windows.Forms.Button();
            this.txtRbjFile = new System.Windows.Forms.TextBox();
            this.grpRevDataWorkspace = new System.Windows.Forms.GroupBox();
            this.rbjWorkspaceTokenPickerGDB = new System.Windows.Forms.PictureBox();
            this.lblJobDataRbjWorkspaceVersion = new System.Windows.Forms.Label();
            this.cmbJobDataRbjWorkspaceVersion = new System.Windows.Forms.ComboBox();
            this.cmbWMXConnRbjWorkspaceVersion = new System.Windows.Forms.ComboBox();
            this.lblWMXConnRbjWorkspaceVersion = new System.Windows.Forms.Label();
            this.rbSameAsJobWS = new System.Windows.Forms.RadioButton();
            this.chkBatchData = new System.Windows.Forms.CheckBox();
            this.cmbWMXDWC = new System.Windows.Forms.ComboBox();
            this.btnPersonalFile = new System.Windows.Forms.Button();
            this.txtPersonalFile = new System.Windows.Forms.TextBox();
            this.rbPersonalFile = new System.Windows.Forms.RadioButton();
            this.rbWMXDWC = new System.Windows.Forms.RadioButton();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.chkChangedOnly = new System.Windows.Forms.CheckBox();
            this.rbAOI = new System.Windows.Forms.RadioButton();
            this.rbFull = new System.Windows.Forms.RadioButton();
            this.grpSession = new System.Windows.Forms.GroupBox();
            this.sessionNameTokenPickerGDB = new System.Windows.Forms.PictureBox();
            this.txtRevSessionName = new System.Windows.Forms.TextBox();
            this.grpRevWorkspace = new System.Windows.Forms.GroupBox();
            this.revWorkspaceTokenPickerGDB = new System.Windows.Forms.PictureBox();
            this.lblJobDataRevWorkspaceVersion = new System.Windows.Forms.Label();
            this.cmbJobDataRevWorkspaceVersion = new System.Windows.Forms.ComboBox();
            this.cmbWMXConnRevWorkspaceVersion = new System.Windows.Forms.ComboBox();
            this.lblWMXConnRevWorkspaceVersion = new System.Windows.Forms.Label();
            this.rbSameAsJobWSForRev = new System.Windows.Forms.RadioButton();
            this.cmbWMXDCForRev = new System.Windows.Forms.ComboBox();
            this.btnPersonalFileForRev = new System.Windows.Forms.Button();
            this.txtPersonalFileForRev = new System.Windows.Forms.TextBox();
            this.rbPersonalFileForRev = new System.Windows.Forms.RadioButton();
            this.rbMWXDCForREV = new System.Windows.Forms.RadioButton();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.expandCollapseImageList = new System.Windows.Forms.ImageList(this.components);
            this.lblJobDataWS = new System.Windows.Forms.Label();
            this.BatchDataPictureBox = new System.Windows.Forms.PictureBox();
            this.expandCollapseTime = new System.Windows.Forms.Timer(this.components);
            this.lblReviewerWorkspace = new System.Windows.Forms.Label();
            this.RevWSPictureBox = new System.Windows.Forms.PictureBox();
            this.lblAreaalidation = new System.Windows.Forms.Label();
            this.AreaValidationPictureBox = new System.Windows.Forms.PictureBox();
            this.lblRevSession = new System.Windows.Forms.Label();
            this.RevSessionPictureBox = new System.Windows.Forms.PictureBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lblCreatedBy = new System.Windows.Forms.Label();
            this.CreatedByPictureBox = new System.Windows.Forms.PictureBox();
            this.grpCreatedBy = new System.Windows.Forms.GroupBox();
            this.createdByTokenPickerGDB = new System.Windows.Forms.PictureBox();
            this.txtCreatedBy = new System.Windows.Forms.TextBox();
            this.lblTemp = new System.Windows.Forms.Label();
            this.grpBathcJobFile.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbjTokenPickerGDB)).BeginInit();
            this.grpRevDataWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbjWorkspaceTokenPickerGDB)).BeginInit();
            this.grpArea.SuspendLayout();
            this.grpSession.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sessionNameTokenPickerGDB)).BeginInit();
            this.grpRevWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.revWorkspaceTokenPickerGDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchDataPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevWSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaValidationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevSessionPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByPictureBox)).BeginInit();
            this.grpCreatedBy.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createdByTokenPickerGDB)).BeginInit();
            this.SuspendLayout();
            // 
            // grpBathcJobFile
            // 
            resources.ApplyResources(this.grpBathcJobFile, "grpBathcJobFile");
            this.grpBathcJobFile.Controls.Add(this.rbjTokenPickerGDB);
            this.grpBathcJobFile.Controls.Add(this.btnBrowseRbj);
            this.grpBathcJobFile.Controls.Add(this.txtRbjFile);
            this.grpBathcJobFile.Name = "grpBathcJobFile";
            this.grpBathcJobFile.TabStop = false;
            // 
            // rbjTokenPickerGDB
            // 
            this.rbjTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.rbjTokenPickerGDB, "rbjTokenPickerGDB");
            this.rbjTokenPickerGDB.Name = "rbjTokenPickerGDB";
            this.rbjTokenPickerGDB.TabStop = false;
            this.rbjTokenPickerGDB.Tag = "";
            this.rbjTokenPickerGDB.Click += new System.EventHandler(this.rbjTokenPickerGDB_Click);
            // 
            // btnBrowseRbj
            // 
            resources.ApplyResources(this.btnBrowseRbj, "btnBrowseRbj");
            this.btnBrowseRbj.Name = "btnBrowseRbj";
            this.btnBrowseRbj.UseVisualStyleBackColor = true;
            this.btnBrowseRbj.Click += new System.EventHandler(this.btnBrowseRbj_Click);
            // 
            // txtRbjFile
            // 
            resources.ApplyResources(this.txtRbjFile, "txtRbjFile");
            this.txtRbjFile.BackColor = System.Drawing.Color.White;
            this.txtRbjFile.Name = "txtRbjFile";
            this.txtRbjFile.Enter += new System.EventHandler(this.txtRbjFile_Enter);
            this.txtRbjFile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRbjFile_KeyDown);
            this.txtRbjFile.Leave += new System.EventHandler(this.txtRbjFile_Leave);
            // 
            // grpRevDataWorkspace
            // 
            resources.ApplyResources(this.grpRevDataWorkspace, "grpRevDataWorkspace");
            this.grpRevDataWorkspace.Controls.Add(this.rbjWorkspaceTokenPickerGDB);
            this.grpRevDataWorkspace.Controls.Add(this.lblJobDataRbjWorkspaceVersion);
            this.grpRevDataWorkspace.Controls.Add(this.cmbJobDataRbjWorkspaceVersion);
            this.grpRevDataWorkspace.Controls.Add(this.cmbWMXConnRbjWorkspaceVersion);
            this.grpRevDataWorkspace.Controls.Add(this.lblWMXConnRbjWorkspaceVersion);
            this.grpRevDataWorkspace.Controls.Add(this.rbSameAsJobWS);
            this.grpRevDataWorkspace.Controls.Add(this.chkBatchData);
            this.grpRevDataWorkspace.Controls.Add(this.cmbWMXDWC);
            this.grpRevDataWorkspace.Controls.Add(this.btnPersonalFile);
            this.grpRevDataWorkspace.Controls.Add(this.txtPersonalFile);
            this.grpRevDataWorkspace.Controls.Add(this.rbPersonalFile);
            this.grpRevDataWorkspace.Controls.Add(this.rbWMXDWC);
            this.grpRevDataWorkspace.Name = "grpRevDataWorkspace";
            this.grpRevDataWorkspace.TabStop = false;
            // 
            // rbjWorkspaceTokenPickerGDB
            // 
            this.rbjWorkspaceTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.rbjWorkspaceTokenPickerGDB, "rbjWorkspaceTokenPickerGDB");
            this.rbjWorkspaceTokenPickerGDB.Name = "rbjWorkspaceTokenPickerGDB";
            this.rbjWorkspaceTokenPickerGDB.TabStop = false;
            this.rbjWorkspaceTokenPickerGDB.Tag = "";
            this.rbjWorkspaceTokenPickerGDB.Click += new System.EventHandler(this.rbjWorkspaceTokenPickerGDB_Click);
            // 
            // lblJobDataRbjWorkspaceVersion
            // 
            resources.ApplyResources(this.lblJobDataRbjWorkspaceVersion, "lblJobDataRbjWorkspaceVersion");
            this.lblJobDataRbjWorkspaceVersion.Name = "lblJobDataRbjWorkspaceVersion";
            // 
            // cmbJobDataRbjWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbJobDataRbjWorkspaceVersion, "cmbJobDataRbjWorkspaceVersion");
            this.cmbJobDataRbjWorkspaceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJobDataRbjWorkspaceVersion.FormattingEnabled = true;
            this.cmbJobDataRbjWorkspaceVersion.Name = "cmbJobDataRbjWorkspaceVersion";
            // 
            // cmbWMXConnRbjWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbWMXConnRbjWorkspaceVersion, "cmbWMXConnRbjWorkspaceVersion");
            this.cmbWMXConnRbjWorkspaceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWMXConnRbjWorkspaceVersion.FormattingEnabled = true;
            this.cmbWMXConnRbjWorkspaceVersion.Name = "cmbWMXConnRbjWorkspaceVersion";
            // 
            // lblWMXConnRbjWorkspaceVersion
            // 
            resources.ApplyResources(this.lblWMXConnRbjWorkspaceVersion, "lblWMXConnRbjWorkspaceVersion");
            this.lblWMXConnRbjWorkspaceVersion.Name = "lblWMXConnRbjWorkspaceVersion";
            // 
            // rbSameAsJobWS
            // 
            resources.ApplyResources(this.rbSameAsJobWS, "rbSameAsJobWS");
            this.rbSameAsJobWS.Name = "rbSameAsJobWS";
            this.rbSameAsJobWS.TabStop = true;
            this.rbSameAsJobWS.UseVisualStyleBackColor = true;
            this.rbSameAsJobWS.CheckedChanged += new System.EventHandler(this.rbSameAsJobWS_CheckedChanged);
            // 
            // chkBatchData
            // 
            resources.ApplyResources(this.chkBatchData, "chkBatchData");
            this.chkBatchData.Name = "chkBatchData";
            this.chkBatchData.UseVisualStyleBackColor = true;
            this.chkBatchData.CheckedChanged += new System.EventHandler(this.chkBatchData_CheckedChanged);
            // 
            // cmbWMXDWC
            // 
            resources.ApplyResources(this.cmbWMXDWC, "cmbWMXDWC");
            this.cmbWMXDWC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWMXDWC.FormattingEnabled = true;
            this.cmbWMXDWC.Name = "cmbWMXDWC";
            this.cmbWMXDWC.SelectedIndexChanged += new System.EventHandler(this.cmbWMXDWC_SelectedIndexChanged);
            // 
            // btnPersonalFile
            // 
            resources.ApplyResources(this.btnPersonalFile, "btnPersonalFile");
            this.btnPersonalFile.Name = "btnPersonalFile";
            this.btnPersonalFile.UseVisualStyleBackColor = true;
            this.btnPersonalFile.EnabledChanged += new System.EventHandler(this.btnPersonalFile_EnabledChanged);
            this.btnPersonalFile.Click += new System.EventHandler(this.btnPersonalFile_Click);
            // 
            // txtPersonalFile
            // 
            resources.ApplyResources(this.txtPersonalFile, "txtPersonalFile");
            this.txtPersonalFile.BackColor = System.Drawing.Color.White;
            this.txtPersonalFile.Name = "txtPersonalFile";
            this.txtPersonalFile.Enter += new System.EventHandler(this.txtPersonalFile_Enter);
            this.txtPersonalFile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonalFile_KeyDown);
            this.txtPersonalFile.Leave += new System.EventHandler(this.txtPersonalFile_Leave);
            // 
            // rbPersonalFile
            // 
            resources.ApplyResources(this.rbPersonalFile, "rbPersonalFile");
            this.rbPersonalFile.Name = "rbPersonalFile";
            this.rbPersonalFile.TabStop = true;
            this.rbPersonalFile.UseVisualStyleBackColor = true;
            this.rbPersonalFile.CheckedChanged += new System.EventHandler(this.rbPersonalFile_CheckedChanged);
            // 
            // rbWMXDWC
            // 
            resources.ApplyResources(this.rbWMXDWC, "rbWMXDWC");
            this.rbWMXDWC.Name = "rbWMXDWC";
            this.rbWMXDWC.TabStop = true;
            this.rbWMXDWC.UseVisualStyleBackColor = true;
            this.rbWMXDWC.CheckedChanged += new System.EventHandler(this.rbWMXDWC_CheckedChanged);
            // 
            // grpArea
            // 
            resources.ApplyResources(this.grpArea, "grpArea");
            this.grpArea.Controls.Add(this.chkChangedOnly);
            this.grpArea.Controls.Add(this.rbAOI);
            this.grpArea.Controls.Add(this.rbFull);
            this.grpArea.Name = "grpArea";
            this.grpArea.TabStop = false;
            // 
            // chkChangedOnly
            // 
            resources.ApplyResources(this.chkChangedOnly, "chkChangedOnly");
            this.chkChangedOnly.Name = "chkChangedOnly";
            this.chkChangedOnly.UseVisualStyleBackColor = true;
            // 
            // rbAOI
            // 
            resources.ApplyResources(this.rbAOI, "rbAOI");
            this.rbAOI.Name = "rbAOI";
            this.rbAOI.TabStop = true;
            this.rbAOI.UseVisualStyleBackColor = true;
            // 
            // rbFull
            // 
            resources.ApplyResources(this.rbFull, "rbFull");
            this.rbFull.Name = "rbFull";
            this.rbFull.TabStop = true;
            this.rbFull.UseVisualStyleBackColor = true;
            // 
            // grpSession
            // 
            resources.ApplyResources(this.grpSession, "grpSession");
            this.grpSession.Controls.Add(this.sessionNameTokenPickerGDB);
            this.grpSession.Controls.Add(this.txtRevSessionName);
            this.grpSession.Name = "grpSession";
            this.grpSession.TabStop = false;
            // 
            // sessionNameTokenPickerGDB
            // 
            this.sessionNameTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.sessionNameTokenPickerGDB, "sessionNameTokenPickerGDB");
            this.sessionNameTokenPickerGDB.Name = "sessionNameTokenPickerGDB";
            this.sessionNameTokenPickerGDB.TabStop = false;
            this.sessionNameTokenPickerGDB.Tag = "";
            this.sessionNameTokenPickerGDB.Click += new System.EventHandler(this.sessionNameTokenPickerGDB_Click);
            // 
            // txtRevSessionName
            // 
            resources.ApplyResources(this.txtRevSessionName, "txtRevSessionName");
            this.txtRevSessionName.BackColor = System.Drawing.Color.White;
            this.txtRevSessionName.Name = "txtRevSessionName";
            this.txtRevSessionName.Enter += new System.EventHandler(this.txtRevSessionName_Enter);
            this.txtRevSessionName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtRevSessionName_KeyDown);
            this.txtRevSessionName.Leave += new System.EventHandler(this.txtRevSessionName_Leave);
            // 
            // grpRevWorkspace
            // 
            resources.ApplyResources(this.grpRevWorkspace, "grpRevWorkspace");
            this.grpRevWorkspace.Controls.Add(this.revWorkspaceTokenPickerGDB);
            this.grpRevWorkspace.Controls.Add(this.lblJobDataRevWorkspaceVersion);
            this.grpRevWorkspace.Controls.Add(this.cmbJobDataRevWorkspaceVersion);
            this.grpRevWorkspace.Controls.Add(this.cmbWMXConnRevWorkspaceVersion);
            this.grpRevWorkspace.Controls.Add(this.lblWMXConnRevWorkspaceVersion);
            this.grpRevWorkspace.Controls.Add(this.rbSameAsJobWSForRev);
            this.grpRevWorkspace.Controls.Add(this.cmbWMXDCForRev);
            this.grpRevWorkspace.Controls.Add(this.btnPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.txtPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.rbPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.rbMWXDCForREV);
            this.grpRevWorkspace.Name = "grpRevWorkspace";
            this.grpRevWorkspace.TabStop = false;
            // 
            // revWorkspaceTokenPickerGDB
            // 
            this.revWorkspaceTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.revWorkspaceTokenPickerGDB, "revWorkspaceTokenPickerGDB");
            this.revWorkspaceTokenPickerGDB.Name = "revWorkspaceTokenPickerGDB";
            this.revWorkspaceTokenPickerGDB.TabStop = false;
            this.revWorkspaceTokenPickerGDB.Tag = "";
            this.revWorkspaceTokenPickerGDB.Click += new System.EventHandler(this.revWorkspaceTokenPickerGDB_Click);
            // 
            // lblJobDataRevWorkspaceVersion
            // 
            resources.ApplyResources(this.lblJobDataRevWorkspaceVersion, "lblJobDataRevWorkspaceVersion");
            this.lblJobDataRevWorkspaceVersion.Name = "lblJobDataRevWorkspaceVersion";
            // 
            // cmbJobDataRevWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbJobDataRevWorkspaceVersion, "cmbJobDataRevWorkspaceVersion");
            this.cmbJobDataRevWorkspaceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbJobDataRevWorkspaceVersion.FormattingEnabled = true;
            this.cmbJobDataRevWorkspaceVersion.Name = "cmbJobDataRevWorkspaceVersion";
            // 
            // cmbWMXConnRevWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbWMXConnRevWorkspaceVersion, "cmbWMXConnRevWorkspaceVersion");
            this.cmbWMXConnRevWorkspaceVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWMXConnRevWorkspaceVersion.FormattingEnabled = true;
            this.cmbWMXConnRevWorkspaceVersion.Name = "cmbWMXConnRevWorkspaceVersion";
            // 
            // lblWMXConnRevWorkspaceVersion
            // 
            resources.ApplyResources(this.lblWMXConnRevWorkspaceVersion, "lblWMXConnRevWorkspaceVersion");
            this.lblWMXConnRevWorkspaceVersion.Name = "lblWMXConnRevWorkspaceVersion";
            // 
            // rbSameAsJobWSForRev
            // 
            resources.ApplyResources(this.rbSameAsJobWSForRev, "rbSameAsJobWSForRev");
            this.rbSameAsJobWSForRev.Name = "rbSameAsJobWSForRev";
            this.rbSameAsJobWSForRev.TabStop = true;
            this.rbSameAsJobWSForRev.UseVisualStyleBackColor = true;
            this.rbSameAsJobWSForRev.CheckedChanged += new System.EventHandler(this.rbSameAsJobWSForRev_CheckedChanged);
            // 
            // cmbWMXDCForRev
            // 
            resources.ApplyResources(this.cmbWMXDCForRev, "cmbWMXDCForRev");
            this.cmbWMXDCForRev.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbWMXDCForRev.FormattingEnabled = true;
            this.cmbWMXDCForRev.Name = "cmbWMXDCForRev";
            this.cmbWMXDCForRev.SelectedIndexChanged += new System.EventHandler(this.cmbWMXDCForRev_SelectedIndexChanged);
            // 
            // btnPersonalFileForRev
            // 
            resources.ApplyResources(this.btnPersonalFileForRev, "btnPersonalFileForRev");
            this.btnPersonalFileForRev.Name = "btnPersonalFileForRev";
            this.btnPersonalFileForRev.UseVisualStyleBackColor = true;
            this.btnPersonalFileForRev.EnabledChanged += new System.EventHandler(this.btnPersonalFileForRev_EnabledChanged);
            this.btnPersonalFileForRev.Click += new System.EventHandler(this.btnPersonalFileForRev_Click);
            // 
            // txtPersonalFileForRev
            // 
            resources.ApplyResources(this.txtPersonalFileForRev, "txtPersonalFileForRev");
            this.txtPersonalFileForRev.BackColor = System.Drawing.Color.White;
            this.txtPersonalFileForRev.Name = "txtPersonalFileForRev";
            this.txtPersonalFileForRev.Enter += new System.EventHandler(this.txtPersonalFileForRev_Enter);
            this.txtPersonalFileForRev.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPersonalFileForRev_KeyDown);
            this.txtPersonalFileForRev.Leave += new System.EventHandler(this.txtPersonalFileForRev_Leave);
            // 
            // rbPersonalFileForRev
            // 
            resources.ApplyResources(this.rbPersonalFileForRev, "rbPersonalFileForRev");
            this.rbPersonalFileForRev.Name = "rbPersonalFileForRev";
            this.rbPersonalFileForRev.TabStop = true;
            this.rbPersonalFileForRev.UseVisualStyleBackColor = true;
            this.rbPersonalFileForRev.CheckedChanged += new System.EventHandler(this.rbPersonalFileForRev_CheckedChanged);
            // 
            // rbMWXDCForREV
            // 
            resources.ApplyResources(this.rbMWXDCForREV, "rbMWXDCForREV");
            this.rbMWXDCForREV.Name = "rbMWXDCForREV";
            this.rbMWXDCForREV.TabStop = true;
            this.rbMWXDCForREV.UseVisualStyleBackColor = true;
            this.rbMWXDCForREV.CheckedChanged += new System.EventHandler(this.rbMWXDCForREV_CheckedChanged);
            // 
            // btnOK
            // 
            resources.ApplyResources(this.btnOK, "btnOK");
            this.btnOK.Name = "btnOK";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // expandCollapseImageList
            // 
            this.expandCollapseImageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("expandCollapseImageList.ImageStream")));
            this.expandCollapseImageList.TransparentColor = System.Drawing.Color.Transparent;
            this.expandCollapseImageList.Images.SetKeyName(0, "c1.png");
            this.expandCollapseImageList.Images.SetKeyName(1, "c2.png");
            this.expandCollapseImageList.Images.SetKeyName(2, "e1.png");
            this.expandCollapseImageList.Images.SetKeyName(3, "e2.png");
            // 
            // lblJobDataWS
            // 
            resources.ApplyResources(this.lblJobDataWS, "lblJobDataWS");
            this.lblJobDataWS.Name = "lblJobDataWS";
            // 
            // BatchDataPictureBox
            // 
            this.BatchDataPictureBox.Image = CustomStepsResource.c1;
            resources.ApplyResources(this.BatchDataPictureBox, "BatchDataPictureBox");
            this.BatchDataPictureBox.Name = "BatchDataPictureBox";
            this.BatchDataPictureBox.TabStop = false;
            this.BatchDataPictureBox.Click += new System.EventHandler(this.BarchDataPictureBox_Click);
            this.BatchDataPictureBox.MouseHover += new System.EventHandler(this.BatchDataPictureBox_MouseHover);
            // 
            // expandCollapseTime
            // 
            this.expandCollapseTime.Tick += new System.EventHandler(this.expandCollapseTime_Tick);
            // 
            // lblReviewerWorkspace
            // 
            resources.ApplyResources(this.lblReviewerWorkspace, "lblReviewerWorkspace");
            this.lblReviewerWorkspace.Name = "lblReviewerWorkspace";
            // 
            // RevWSPictureBox
            // 
            this.RevWSPictureBox.Image = CustomStepsResource.c1;
            resources.ApplyResources(this.RevWSPictureBox, "RevWSPictureBox");
            this.RevWSPictureBox.Name = "RevWSPictureBox";
            this.RevWSPictureBox.TabStop = false;
            this.RevWSPictureBox.Click += new System.EventHandler(this.RevWSPictureBox_Click);
            this.RevWSPictureBox.MouseHover += new System.EventHandler(this.RevWSPictureBox_MouseHover);
            // 
            // lblAreaalidation
            // 
            resources.ApplyResources(this.lblAreaalidation, "lblAreaalidation");
            this.lblAreaalidation.Name = "lblAreaalidation";
            // 
            // AreaValidationPictureBox
            // 
            this.AreaValidationPictureBox.Image = CustomStepsResource.c1;
            resources.ApplyResources(this.AreaValidationPictureBox, "AreaValidationPictureBox");
            this.AreaValidationPictureBox.Name = "AreaValidationPictureBox";
            this.AreaValidationPictureBox.TabStop = false;
            this.AreaValidationPictureBox.Click += new System.EventHandler(this.AreaValidationPictureBox_Click);
            this.AreaValidationPictureBox.MouseHover += new System.EventHandler(this.AreaValidationPictureBox_MouseHover);
            // 
            // lblRevSession
            // 
            resources.ApplyResources(this.lblRevSession, "lblRevSession");
            this.lblRevSession.Name = "lblRevSession";
            // 
            // RevSessionPictureBox
            // 
            this.RevSessionPictureBox.Image = CustomStepsResource.c1;
            resources.ApplyResources(this.RevSessionPictureBox, "RevSessionPictureBox");
            this.RevSessionPictureBox.Name = "RevSessionPictureBox";
            this.RevSessionPictureBox.TabStop = false;
            this.RevSessionPictureBox.Click += new System.EventHandler(this.RevSessionPictureBox_Click);
            this.RevSessionPictureBox.MouseHover += new System.EventHandler(this.RevSessionPictureBox_MouseHover);
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.lblCreatedBy);
            this.panel1.Controls.Add(this.CreatedByPictureBox);
            this.panel1.Controls.Add(this.grpCreatedBy);
            this.panel1.Controls.Add(this.lblTemp);
            this.panel1.Controls.Add(this.lblReviewerWorkspace);
            this.panel1.Controls.Add(this.lblRevSession);
            this.panel1.Controls.Add(this.RevSessionPictureBox);
            this.panel1.Controls.Add(this.lblAreaalidation);
            this.panel1.Controls.Add(this.AreaValidationPictureBox);
            this.panel1.Controls.Add(this.grpBathcJobFile);
            this.panel1.Controls.Add(this.RevWSPictureBox);
            this.panel1.Controls.Add(this.grpRevDataWorkspace);
            this.panel1.Controls.Add(this.lblJobDataWS);
            this.panel1.Controls.Add(this.grpArea);
            this.panel1.Controls.Add(this.BatchDataPictureBox);
            this.panel1.Controls.Add(this.grpSession);
            this.panel1.Controls.Add(this.grpRevWorkspace);
            this.panel1.Name = "panel1";
            this.panel1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel1_MouseMove);
            // 
            // lblCreatedBy
            // 
            resources.ApplyResources(this.lblCreatedBy, "lblCreatedBy");
            this.lblCreatedBy.Name = "lblCreatedBy";
            // 
            // CreatedByPictureBox
            // 
            this.CreatedByPictureBox.Image = CustomStepsResource.c1;
            resources.ApplyResources(this.CreatedByPictureBox, "CreatedByPictureBox");
            this.CreatedByPictureBox.Name = "CreatedByPictureBox";
            this.CreatedByPictureBox.TabStop = false;
            this.CreatedByPictureBox.Click += new System.EventHandler(this.CreatedByPictureBox_Click);
            this.CreatedByPictureBox.MouseHover += new System.EventHandler(this.CreatedByPictureBox_MouseHover);
            // 
            // grpCreatedBy
            // 
            resources.ApplyResources(this.grpCreatedBy, "grpCreatedBy");
            this.grpCreatedBy.Controls.Add(this.createdByTokenPickerGDB);
            this.grpCreatedBy.Controls.Add(this.txtCreatedBy);
            this.grpCreatedBy.Name = "grpCreatedBy";
            this.grpCreatedBy.TabStop = false;
            // 
            // createdByTokenPickerGDB
            // 
            this.createdByTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.createdByTokenPickerGDB, "createdByTokenPickerGDB");
            this.createdByTokenPickerGDB.Name = "createdByTokenPickerGDB";
            this.createdByTokenPickerGDB.TabStop = false;
            this.createdByTokenPickerGDB.Tag = "";
            this.createdByTokenPickerGDB.Click += new System.EventHandler(this.createdByTokenPickerGDB_Click);
            // 
            // txtCreatedBy
            // 
            resources.ApplyResources(this.txtCreatedBy, "txtCreatedBy");
            this.txtCreatedBy.BackColor = System.Drawing.Color.White;
            this.txtCreatedBy.Name = "txtCreatedBy";
            this.txtCreatedBy.Enter += new System.EventHandler(this.txtCreatedBy_Enter);
            this.txtCreatedBy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCreatedBy_KeyDown);
            this.txtCreatedBy.Leave += new System.EventHandler(this.txtCreatedBy_Leave);
            // 
            // lblTemp
            // 
            resources.ApplyResources(this.lblTemp, "lblTemp");
            this.lblTemp.Name = "lblTemp";
            // 
            // RunReviewerBathJobForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RunReviewerBathJobForm";
            this.ShowIcon = false;
            this.MouseHover += new System.EventHandler(this.RunReviewerBathJobForm_MouseHover);
            this.grpBathcJobFile.ResumeLayout(false);
            this.grpBathcJobFile.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbjTokenPickerGDB)).EndInit();
            this.grpRevDataWorkspace.ResumeLayout(false);
            this.grpRevDataWorkspace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rbjWorkspaceTokenPickerGDB)).EndInit();
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.grpSession.ResumeLayout(false);
            this.grpSession.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sessionNameTokenPickerGDB)).EndInit();
            this.grpRevWorkspace.ResumeLayout(false);
            this.grpRevWorkspace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.revWorkspaceTokenPickerGDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BatchDataPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevWSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaValidationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevSessionPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByPictureBox)).EndInit();
            this.grpCreatedBy.ResumeLayout(false);
            this.grpCreatedBy.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.createdByTokenPickerGDB)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
