/*
 * A modal dialog that edits the argument list of a step that runs a reviewer batch job. ShowDialog
 * copies incoming arguments into the controls, the user edits them, and the OK handler turns the
 * controls back into arguments, which ShowDialog returns through argsOut. Argument names come from
 * the expectedArgs dictionary given to the constructor, and data workspace names and versions are
 * read through the job database's connection. Change handlers keep the batch-data source, the
 * reviewer-workspace source and their version lists consistent, and allow the changed-features
 * option only when the batch job's data is versioned. Four sections collapse and expand through
 * one shared timer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.DataSourcesGDB;
using System.Collections.Generic;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.JTX.CommonUtilities;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;

namespace ESRI.Production.CustomSteps.Engine
{
    /// <summary>
    /// Lays out four collapsible sections top to bottom inside panel1: batch data, area validation,
    /// session name and reviewer workspace. The m_bExpand flags and m_intGrp fields drive their
    /// animation. The picture boxes, timer and RePositionControls handle the layout, while the
    /// remaining handlers manage control state and arguments.
    /// </summary>
    public class RunReviewerBathJobForm : Form
    {

        #region members

        /// <summary>
        /// Output buffer filled by the OK handler and copied into argsOut once the modal loop ends.
        /// Only the start of each OK click empties it, so it always holds what the most recent OK
        /// click built.
        /// </summary>
        private List<object> m_Arguments = new List<object>();
        /// <summary>
        /// Maps each argument kind to the name used in the step's argument strings. Every lookup
        /// below indexes it directly, so the caller must supply a name for every kind this form
        /// reads or writes, or the lookup throws KeyNotFoundException.
        /// </summary>
        private Dictionary<RunReviewerBatchJob.Args, string> m_expectedArgs;
        /// <summary>
        /// Job database used to list data workspaces and to open them at a version. It comes from
        /// an as-cast of the constructor's IJTXDatabase, so it is null when that object does not
        /// also implement IJTXDatabase2.
        /// </summary>
        private ESRI.ArcGIS.JTX.IJTXDatabase2 m_ipDatabase;
        /// <summary>
        /// Direction flags for the animation, one per section. True means each timer tick grows
        /// that section and false means it shrinks. The picture-box click handlers set them from
        /// whether the section's height is currently zero.
        /// </summary>
        private bool m_bExpand = false;
        private bool m_bExpandRevWS = false;
        private bool m_bExpandRevAV = false;
        private bool m_bExpandRevSession = false;
        /// <summary>
        /// Full expanded heights of the four sections. The timer adds or subtracts half of the
        /// value each tick, and every value here is even, so a section always lands exactly on 0 or
        /// its full height. ShowDialog resets them to these same numbers.
        /// </summary>
        private int m_intGrpRevDataWorkspaceHeight = 244;
        private int m_intGrpRevWorkspaceHeight = 226;
        private int m_intGrpAreaValidationHeight = 100;
        private int m_intGrpRevSessionHeight = 50;
        /// <summary>
        /// Which section the timer animates: 1 batch data, 2 reviewer workspace, 3 area validation,
        /// 4 session name. Any other value, including the default 0, makes the next tick only
        /// reposition the controls and stop the timer.
        /// </summary>
        private int m_intGrpNumber;

        /// <summary>
        /// Owns the timer and image list created in InitializeComponent, so Dispose can release
        /// them together.
        /// </summary>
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
        private System.Windows.Forms.RadioButton rbChangedOnly;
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
        private System.Windows.Forms.Label lblBatchJobDataVersion;
        private System.Windows.Forms.Label lblRevWorkspaceVersion;
        private System.Windows.Forms.Label lblReviewerWorkspace;
        private System.Windows.Forms.PictureBox RevWSPictureBox;
        private System.Windows.Forms.Label lblAreaalidation;
        private System.Windows.Forms.PictureBox AreaValidationPictureBox;
        private System.Windows.Forms.Label lblRevSession;
        private System.Windows.Forms.PictureBox RevSessionPictureBox;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label lblTemp;
        private System.Windows.Forms.ComboBox cmbBatchDataVersion;
        private System.Windows.Forms.ComboBox cmbRevVersion;
        private System.Windows.Forms.CheckBox chkChangedOnly;
        #endregion

        #region constructors
        /// <summary>
        /// Builds the controls and keeps the argument-name map and database for later use. Nothing
        /// is loaded from the database until ShowDialog runs.
        /// </summary>
        public RunReviewerBathJobForm(IJTXDatabase database, Dictionary<RunReviewerBatchJob.Args, string> expectedArgs)
        {
            InitializeComponent();
            m_expectedArgs = expectedArgs;
            m_ipDatabase = database as IJTXDatabase2;
        }
        #endregion

        #region public methods
        /// <summary>
        /// Fills the controls from argsIn, shows the form modally and returns the user's choice.
        /// argsOut is always assigned, and on OK it holds the arguments the OK handler built. The
        /// defaults are applied first, each argument found then overrides the matching controls,
        /// and a last step decides whether the changed-features option is available.
        /// </summary>
        public DialogResult ShowDialog(object[] argsIn, out object[] argsOut)
        {

            //intialize collapsd aNd expancd grps
            BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            // Every section starts collapsed at height 0 with its e1 image, and RePositionControls
            // then stacks the headers with no space for hidden content. The heights are restored
            // so that the timer expands to the usual sizes.
            m_intGrpRevDataWorkspaceHeight = 244;
            grpRevDataWorkspace.Height = 0;
            RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            m_intGrpRevWorkspaceHeight = 226;
            grpRevWorkspace.Height = 0;
            AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            m_intGrpAreaValidationHeight = 100;
            grpArea.Height = 0;
            RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            m_intGrpRevSessionHeight = 50;
            grpSession.Height = 0;
            RePositionControls();

            //initialize batch job data group
            chkBatchData.Checked = true;

            //initialize the area validation group
            rbFull.Checked = true;

            //initialize the revReviewer Workspace
            rbSameAsJobWS.Checked = true;
            // These defaults fire the CheckedChanged handlers, which set enabled states and
            // version lists. The argument branches below override them only when the matching
            // argument is present.
            rbSameAsJobWSForRev.Checked = true;

            // Both workspace combos are filled before any argument is applied. The branches below
            // select stored names from these lists and compare against Items[0], the placeholder
            // entry.
            PopulateDataWorkspaceLists(cmbWMXDWC);
            PopulateDataWorkspaceLists(cmbWMXDCForRev);

            // Reused as the out value of every lookup below. A branch reads it only right after
            // the lookup that set it.
            string strValue;

            //batch job path
            if (GetArgValue(ref argsIn, "BatchJobPath", out strValue))
            {
                // The batch job path is found with GetArgValue, a substring search on the literal
                // name, rather than through m_expectedArgs.
                txtRbjFile.Text = strValue;
            }

            //batch Job data group
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.OverrideBatchDataWS], true, out strValue))
            {
                // A flag argument: its presence alone turns the override on, and its absence turns
                // it off. Either change runs chkBatchData_CheckedChanged.
                chkBatchData.Checked = true;
            }
            else
            {
                chkBatchData.Checked = false;
            }

            // The three batch-data source branches are tested in this order and only the first one
            // present is applied. If none is present, the same-as-job default set above stays.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.SameAsJobDW], true, out strValue))
            {
                rbSameAsJobWS.Checked = true;
                rbChangedOnly.Enabled = true;
                chkChangedOnly.Enabled = true;
                rbPersonalFile.Checked = false;
                cmbWMXDWC.Enabled = false;
                // The combo is disabled before its text is reset, so
                // cmbWMXDWC_SelectedIndexChanged skips loading versions for the placeholder.
                if (cmbWMXDWC.Items.Count > 0)
                {
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbBatchDataVersion.Enabled = true;
                // Same-as-job offers only the two job-relative version tokens, and the first token
                // is preselected.
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbBatchDataVersion.Text = cmbBatchDataVersion.Items[0].ToString();
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.BatchJobInWMXDW], true, out strValue))
            {
                // Checking the radio first runs rbWMXDWC_CheckedChanged, which resets the combo to
                // the placeholder. Setting Text afterwards selects the stored connection if it is
                // still listed, and this fires SelectedIndexChanged. A name that is no longer
                // listed leaves the placeholder in place.
                rbWMXDWC.Checked = true;
                cmbWMXDWC.Enabled = true;
                if (cmbWMXDWC.Items.Contains(strValue))
                {
                    cmbWMXDWC.Text = strValue;
                }
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbBatchDataVersion.Enabled = true;
                cmbBatchDataVersion.Items.Clear();
                // Versions are reloaded here for the stored name itself, and both job tokens are
                // removed, which leaves only the workspace's real version names. An unknown or
                // unversioned workspace leaves the list empty and nothing selected.
                PopulateVersions(strValue, cmbBatchDataVersion);
                cmbBatchDataVersion.Items.Remove(CustomStepsResource.JobVersionToken);
                cmbBatchDataVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);
                if (cmbBatchDataVersion.Items.Count > 0) cmbBatchDataVersion.Text = cmbBatchDataVersion.Items[0].ToString();
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.BatchJobDataInPersonalFile], true, out strValue))
            {
                // The stored path is shown without checking that it still opens, since the OK
                // handler checks it. No version is offered for this source, so the version combo
                // is emptied and disabled.
                rbPersonalFile.Checked = true;
                cmbWMXDWC.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                {
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                txtPersonalFile.Text = strValue;
                txtPersonalFile.Enabled = true;
                btnPersonalFile.Enabled = true;
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Enabled = false;
            }
            // Restores the stored version only if it is one of the options the branch above
            // loaded. Otherwise that branch's first entry stays selected.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.BatchJobDataVersion], false, out strValue))
            {
                if (cmbBatchDataVersion.Items.Contains(strValue))
                {
                    cmbBatchDataVersion.Text = strValue;
                }
            }

            //Area validation
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.AreaValidation], true, out strValue))
            {
                // Only the exact strings FullDB and AOI are recognized. Any other value keeps the
                // Full default set earlier, while a missing argument selects AOI.
                if (strValue == "FullDB")
                    rbFull.Checked = true;
                else if (strValue == "AOI")
                    rbAOI.Checked = true;
            }
            else
            {
                rbAOI.Checked = true;
            }

            //Changed Featueres Only
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.ChangedFeaturesOnly], true, out strValue))
            {
                // Enabled here so the restored check is visible. The final step of this method may
                // disable it again.
                chkChangedOnly.Enabled = true;
                chkChangedOnly.Checked = true;
            }
            else
            {
                chkChangedOnly.Checked = false;
            }

            //RevSessionName
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.RevSessionName], true, out strValue))
            {
                // A missing name leaves the box as it was. The OK handler will not accept an empty
                // name.
                txtRevSessionName.Text = strValue;
            }

            //RevReviewerWorkspace
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.RevIsSameAsJobDW], true, out strValue))
            {
                // The reviewer-workspace branches mirror the batch-data ones: same-as-job offers
                // the two tokens, a WMX connection loads that workspace's real versions, and a
                // personal file offers no version.
                rbSameAsJobWSForRev.Checked = true;
                cmbRevVersion.Enabled = true;
                cmbRevVersion.Items.Clear();
                cmbRevVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbRevVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbRevVersion.Text = cmbRevVersion.Items[0].ToString();
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.RevInWMXDW], true, out strValue))
            {
                // As with batch data, the radio is checked before the name is selected, so its
                // handler's reset runs first and cannot overwrite the stored connection.
                rbMWXDCForREV.Checked = true;
                cmbWMXDCForRev.Enabled = true;
                if (cmbWMXDCForRev.Items.Contains(strValue))
                {
                    cmbWMXDCForRev.Text = strValue;
                }
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbRevVersion.Enabled = true;
                cmbRevVersion.Items.Clear();
                // The tokens are removed after loading, so only versions that actually exist in
                // the named workspace can be selected.
                PopulateVersions(strValue, cmbRevVersion);
                cmbRevVersion.Items.Remove(CustomStepsResource.JobVersionToken);
                cmbRevVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);
                if (cmbRevVersion.Items.Count > 0) cmbRevVersion.Text = cmbRevVersion.Items[0].ToString();
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.RevInPersonalFile], true, out strValue))
            {
                // The combo is disabled before its text is reset, so
                // cmbWMXDCForRev_SelectedIndexChanged does not reload versions.
                rbPersonalFileForRev.Checked = true;
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                }
                txtPersonalFileForRev.Text = strValue;
                txtPersonalFileForRev.Enabled = true;
                btnPersonalFileForRev.Enabled = true;
                cmbRevVersion.Items.Clear();
                cmbRevVersion.Enabled = false;
            }
            // The same rule as for batch data: a stored version is kept only if the list loaded
            // above contains it.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[RunReviewerBatchJob.Args.RevWSVersion], false, out strValue))
            {
                if (cmbRevVersion.Items.Contains(strValue))
                {
                    cmbRevVersion.Text = strValue;
                }
            }

            // Final decision on the changed-features option. A personal-file path disables it, and
            // a selected version of the job or of a WMX workspace enables it. Otherwise the batch
            // job file itself is opened to test whether its data is versioned.
            if (txtPersonalFile.Text != "")
            {
                rbChangedOnly.Enabled = false;
                chkChangedOnly.Enabled = false;
            }
            else
            {
                if (cmbBatchDataVersion.Enabled && cmbBatchDataVersion.Text != "")
                {
                    rbChangedOnly.Enabled = true;
                    chkChangedOnly.Enabled = true;
                }
                else
                {
                    SetChangedFeaturesOnlyStatus(txtRbjFile.Text);
                }
            }

            //return the dialog
            ShowDialog();
            // Reached once OK or Cancel ends the modal loop by setting DialogResult and hiding the
            // form. argsOut is a copy of m_Arguments as the OK handler last built it.
            argsOut = m_Arguments.ToArray();
            // Set to OK only by a fully validated OK click and to Cancel by the Cancel button. A
            // form closed another way reports whatever the form ended with.
            return this.DialogResult;
        }
        #endregion

        #region control events

        /// <summary>
        /// Lets the user pick an .rbj file, then decides whether the changed-features controls may
        /// be used, based on the batch-data override first and on the batch job's own workspace
        /// after that.
        /// </summary>
        private void btnBrowseRbj_Click(object sender, System.EventArgs e)
        {
            OpenFileDialog oFileDlg = new OpenFileDialog();
            oFileDlg.Title = CustomStepsResource.BrowseRevBatchJob;
            oFileDlg.InitialDirectory = @"c:\";
            oFileDlg.Filter = "RBJ File (*.rbj)|*.rbj";
            oFileDlg.FilterIndex = 1;
            oFileDlg.RestoreDirectory = true;

            // The decision below runs even when the file dialog is canceled, using whatever path
            // the box already holds.
            if (oFileDlg.ShowDialog() == DialogResult.OK)
                txtRbjFile.Text = oFileDlg.FileName;

            // With the override on, the chosen source decides: a real WMX connection enables the
            // option, same-as-job leaves it as it is, and a personal file disables it.
            if (chkBatchData.Checked)
            {
                if (rbWMXDWC.Checked)
                {
                    // Items[0] is the placeholder, so any other text means a real connection was
                    // chosen. With the placeholder selected, control falls through to testing the
                    // batch job file.
                    if (cmbWMXDWC.Items.Count > 0 && cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString())
                    {
                        rbChangedOnly.Enabled = true;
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
                    rbChangedOnly.Enabled = false;
                    chkChangedOnly.Enabled = false;
                    // Clearing a checked changed-only radio moves the selection to Full, so the
                    // area group never ends up with no radio selected.
                    if (rbChangedOnly.Checked)
                    {
                        rbChangedOnly.Checked = false;
                        chkChangedOnly.Checked = false;
                        rbFull.Checked = true;
                    }
                    if (chkChangedOnly.Checked)
                    {
                        chkChangedOnly.Checked = false;
                    }
                    return;
                }
            }

            // Without a usable override, the batch job is opened and its first resolvable
            // workspace is tested. Only a versioned workspace allows changed-features-only, and an
            // empty path, no workspace or an unversioned one disables it.
            if (txtRbjFile.Text != "")
            {
                IRevBatchJob ipBatchJob;
                IReviewerBatchJobHelper ipReviewerBatchJobHelper = new ReviewerBatchJobHelperClass();
                ipBatchJob = ipReviewerBatchJobHelper.OpenBatchJob(txtRbjFile.Text);

                IWorkspace ipWorkspace = null;
                ipWorkspace = GetBatchJobCurrentWorkspace(ipBatchJob);

                if (ipWorkspace != null)
                {
                    // The as-cast yields null for a workspace that does not support versions,
                    // which is the only test used to allow changed features.
                    IVersionedWorkspace ipVersionedWorkspace = ipWorkspace as IVersionedWorkspace;
                    if (ipVersionedWorkspace != null)
                    {
                        rbChangedOnly.Enabled = true;
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                    else
                    {
                        rbChangedOnly.Enabled = false;
                        chkChangedOnly.Enabled = false;
                        if (rbChangedOnly.Checked)
                        {
                            rbChangedOnly.Checked = false;
                            chkChangedOnly.Checked = false;
                            rbFull.Checked = true;
                        }
                        if (chkChangedOnly.Checked)
                        {
                            chkChangedOnly.Checked = false;
                            return;
                        }
                    }
                }
                else
                {
                    rbChangedOnly.Enabled = false;
                    chkChangedOnly.Enabled = false;
                    if (rbChangedOnly.Checked)
                    {
                        rbChangedOnly.Checked = false;
                        chkChangedOnly.Checked = false;
                        rbFull.Checked = true;
                    }
                    if (chkChangedOnly.Checked)
                    {
                        chkChangedOnly.Checked = false;
                        return;
                    }
                }
            }
            else
            {
                // With no batch job chosen there is nothing to test, so the option is disabled and
                // any selection of it is cleared.
                rbChangedOnly.Enabled = false;
                chkChangedOnly.Enabled = false;
                if (rbChangedOnly.Checked)
                {
                    rbChangedOnly.Checked = false;
                    chkChangedOnly.Checked = false;
                    rbFull.Checked = true;
                }
                if (chkChangedOnly.Checked)
                {
                    chkChangedOnly.Checked = false;
                }
            }
        }

        /// <summary>
        /// The path box is read-only, so this browse dialog is the only way to set the batch-data
        /// workspace path. An empty or null result keeps the previous path.
        /// </summary>
        private void btnPersonalFile_Click(object sender, System.EventArgs e)
        {
            string strResult = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(strResult))
            {
                this.txtPersonalFile.Text = strResult;
            }
        }

        /// <summary>
        /// Same as btnPersonalFile_Click, but for the reviewer workspace path box.
        /// </summary>
        private void btnPersonalFileForRev_Click(object sender, System.EventArgs e)
        {
            string strResult = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(strResult))
            {
                this.txtPersonalFileForRev.Text = strResult;
            }
        }

        /// <summary>
        /// Setting DialogResult ends the modal ShowDialog call. m_Arguments is not touched here.
        /// </summary>
        private void btnCancel_Click(object sender, System.EventArgs e)
        {
            DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Rebuilds m_Arguments from the controls in a fixed order: path, override flag, batch-data
        /// source and version, area validation, changed-only flag, session name, then reviewer
        /// workspace source and version. Any failed check shows a message and returns with the
        /// dialog still open. DialogResult becomes OK only after every check passes.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // Emptied first so that a repeat click after a failed check does not stack duplicate
            // arguments from the earlier attempt.
            while (m_Arguments.Count > 0)
                m_Arguments.RemoveAt(0);
            IJTXJobManager ipDataAccess = m_ipDatabase.JobManager;
            RevSessionManager ipRevSessionManager = new RevSessionManager();

            //batch Job Path
            if (!string.IsNullOrEmpty(txtRbjFile.Text))
                m_Arguments.Add(
                StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.BatchJobPath], txtRbjFile.Text));
            else
            {
                // A batch job file is required. Nothing else is built without it.
                MessageBox.Show(CustomStepsResource.ErrorSelectRbj);
                return;
            }

            //Batch Job Data
            if (chkBatchData.Checked)
                m_Arguments.Add(
                    StepUtilities.CreateFlagArgument(m_expectedArgs[RunReviewerBatchJob.Args.OverrideBatchDataWS]));

            // Each source adds its own argument. Same-as-job and a WMX connection also add a
            // version, which must not be empty.
            if (chkBatchData.Checked)
            {
                if (rbSameAsJobWS.Checked)
                {
                    if (string.IsNullOrEmpty(cmbBatchDataVersion.Text))
                    {
                        MessageBox.Show(CustomStepsResource.SelectBatchJobDataVersion);
                        return;
                    }
                    m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs[RunReviewerBatchJob.Args.SameAsJobDW]));
                    m_Arguments.Add(
                      StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.BatchJobDataVersion],
                        cmbBatchDataVersion.Text));
                }
                else if (rbWMXDWC.Checked)
                {
                    // With the placeholder selected nothing is added here. The second pass below
                    // reports the missing connection.
                    if (cmbWMXDWC.Items.Count > 0)
                    {
                        if (cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString())
                        {
                            // SelectedItem is used rather than Text. Since the combo is a
                            // drop-down list, the two agree whenever a real entry is selected.
                            m_Arguments.Add(
                                StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.BatchJobInWMXDW],
                                cmbWMXDWC.SelectedItem.ToString()));
                            if (string.IsNullOrEmpty(cmbBatchDataVersion.Text))
                            {
                                MessageBox.Show(CustomStepsResource.SelectBatchJobDataVersion);
                                return;
                            }
                            m_Arguments.Add(
                                StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.BatchJobDataVersion],
                                cmbBatchDataVersion.Text));
                        }
                    }
                }
                else if (rbPersonalFile.Checked)
                {
                    if (txtPersonalFile.Text != "")
                    {
                        IWorkspaceFactory ipWorkspaceFactory = null;
                        // The factory is chosen from an extension found anywhere in the
                        // upper-cased path. For example, C:\Data\Roads.gdb takes the file
                        // geodatabase branch and a name ending in .mdb takes the Access branch. A
                        // path with neither leaves the factory null.
                        if (txtPersonalFile.Text.ToUpper().Contains(".MDB"))
                        {
                            ipWorkspaceFactory = new AccessWorkspaceFactoryClass();
                        }
                        else if (txtPersonalFile.Text.ToUpper().Contains(".GDB"))
                        {
                            ipWorkspaceFactory = new FileGDBWorkspaceFactoryClass();
                        }
                        // Opening the workspace only proves that the path is usable, and the
                        // result is discarded. Any exception, including the one raised when the
                        // factory is null, shows the access message and keeps the dialog open.
                        try
                        {
                            ipWorkspaceFactory.OpenFromFile(txtPersonalFile.Text, 0);
                        }
                        catch (Exception )
                        {
                            MessageBox.Show(CustomStepsResource.UnableToAccessRevWSBatchData);
                            return;
                        }

                        m_Arguments.Add(
                            StepUtilities.CreateSingleArgument(
                                m_expectedArgs[RunReviewerBatchJob.Args.BatchJobDataInPersonalFile], txtPersonalFile.Text));
                    }
                }
            }

            // Second pass over the batch-data source. It rejects a placeholder or an empty
            // connection list and an empty personal-file path, and it runs after the arguments
            // above were added.
            if (chkBatchData.Checked)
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

            //AreaValidation
            if (rbFull.Checked)
                m_Arguments.Add(
               StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.AreaValidation], "FullDB"));
            else if (rbAOI.Checked)
                m_Arguments.Add(
               StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.AreaValidation], "AOI"));

            //Changed Features only
            if (chkChangedOnly.Checked)
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs[RunReviewerBatchJob.Args.ChangedFeaturesOnly]));

            //rev session name and rev reviewer ws
            if (txtRevSessionName.Text != "")
            {
                // The session name is required. An empty box stops the OK here, after the area and
                // changed-only arguments were already added.
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.RevSessionName], txtRevSessionName.Text));
            }
            else
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }
            // The reviewer workspace needs exactly one source. Same-as-job and WMX also need a
            // version from cmbRevVersion.
            if (rbSameAsJobWSForRev.Checked)
            {
                // Unlike the batch-data block, the flag is added before the version is checked.
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs[RunReviewerBatchJob.Args.RevIsSameAsJobDW]));
                if (string.IsNullOrEmpty(cmbRevVersion.Text))
                {
                    MessageBox.Show(CustomStepsResource.ErrosRevWSMissingVersion);
                    return;
                }
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.RevWSVersion], cmbRevVersion.Text));
            }
            else if (rbMWXDCForREV.Checked)
            {
                // An empty list or the placeholder both mean no connection was chosen, and both
                // show the same message.
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    if (cmbWMXDCForRev.Text != cmbWMXDCForRev.Items[0].ToString())
                    {
                        m_Arguments.Add(StepUtilities.CreateSingleArgument(
                            m_expectedArgs[RunReviewerBatchJob.Args.RevInWMXDW], cmbWMXDCForRev.SelectedItem.ToString()));
                        if (string.IsNullOrEmpty(cmbRevVersion.Text))
                        {
                            MessageBox.Show(CustomStepsResource.ErrosRevWSMissingVersion);
                            return;
                        }
                        m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[RunReviewerBatchJob.Args.RevWSVersion], cmbRevVersion.Text));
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
                    IWorkspaceFactory ipWorkspaceFactory = null;
                    // The factory is chosen the same way as for batch data, by .MDB or .GDB
                    // anywhere in the upper-cased path.
                    if (txtPersonalFileForRev.Text.ToUpper().Contains(".MDB"))
                    {
                        ipWorkspaceFactory = new AccessWorkspaceFactoryClass();
                    }
                    else if (txtPersonalFileForRev.Text.ToUpper().Contains(".GDB"))
                    {
                        ipWorkspaceFactory = new FileGDBWorkspaceFactoryClass();
                    }
                    try
                    {
                        // Only proves the reviewer workspace opens; the result is not kept. Any
                        // failure shows the access message and returns.
                        ipWorkspaceFactory.OpenFromFile(txtPersonalFileForRev.Text, 0);
                    }
                    catch (Exception )
                    {
                        MessageBox.Show(CustomStepsResource.UnableToAccessRevWS);
                        return;
                    }

                    m_Arguments.Add(StepUtilities.CreateSingleArgument(
                        m_expectedArgs[RunReviewerBatchJob.Args.RevInPersonalFile], txtPersonalFileForRev.Text));
                }
                else
                {
                    MessageBox.Show(CustomStepsResource.SelectPersonalFile);
                    return;
                }
            }

            if (!txtRevSessionName.Text.Contains("[") && string.IsNullOrEmpty(txtRevSessionName.Text))
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }
            // Reached only when every required choice is present, and only then does the caller
            // receive OK.
            DialogResult = System.Windows.Forms.DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Runs for both the radio being checked and the one being unchecked, and acts only on the
        /// first. Switching to a WMX connection resets the combo to the placeholder, clears and
        /// disables the changed-features controls until a real connection is picked, and empties
        /// the version list for SelectedIndexChanged to refill.
        /// </summary>
        private void rbWMXDWC_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbWMXDWC.Checked)
            {
                cmbWMXDWC.Enabled = true;
                if (cmbWMXDWC.Items.Count > 0)
                {
                    // Enabled is set before Text, so if this moves the selection back to the
                    // placeholder, cmbWMXDWC_SelectedIndexChanged runs and loads no versions for
                    // it.
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                if (rbChangedOnly.Checked)
                {
                    rbChangedOnly.Checked = false;
                    chkChangedOnly.Checked = false;
                    // A cleared changed-only radio hands the selection to Full so that one area
                    // option stays selected.
                    rbFull.Checked = true;
                }
                if (chkChangedOnly.Checked)
                {
                    chkChangedOnly.Checked = false;
                }
                rbChangedOnly.Enabled = false;
                chkChangedOnly.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbBatchDataVersion.Enabled = true;
                // Cleared again here because the SelectedIndexChanged run above may have left
                // tokens or versions in the list.
                cmbBatchDataVersion.Items.Clear();
                return;
            }
        }

        /// <summary>
        /// Switches batch data to a file workspace: the connection combo goes back to the
        /// placeholder and is disabled, the browse button is enabled, and no version is offered.
        /// Changed-features-only is disabled and cleared.
        /// </summary>
        private void rbPersonalFile_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbPersonalFile.Checked)
            {
                // The combo is disabled before its text is reset, so
                // cmbWMXDWC_SelectedIndexChanged skips its work.
                cmbWMXDWC.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                {
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                // Enabling the button also runs btnPersonalFile_EnabledChanged, which styles the
                // path box to match.
                txtPersonalFile.Enabled = true;
                btnPersonalFile.Enabled = true;
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Enabled = false;
                rbChangedOnly.Enabled = false;
                chkChangedOnly.Enabled = false;
                if (rbChangedOnly.Checked)
                {
                    rbChangedOnly.Checked = false;
                    chkChangedOnly.Checked = false;
                    rbFull.Checked = true;
                }
                if (chkChangedOnly.Checked)
                {
                    chkChangedOnly.Checked = false;
                }
            }
        }

        /// <summary>
        /// Reviewer counterpart of rbWMXDWC_CheckedChanged, without the changed-features handling.
        /// The version list stays empty until a real connection is selected.
        /// </summary>
        private void rbMWXDCForREV_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbMWXDCForREV.Checked)
            {
                cmbWMXDCForRev.Enabled = true;
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                }
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbRevVersion.Enabled = true;
                cmbRevVersion.Items.Clear();
            }
        }

        /// <summary>
        /// Reviewer counterpart of rbPersonalFile_CheckedChanged: the connection combo is disabled
        /// and reset, and the version combo is emptied and disabled.
        /// </summary>
        private void rbPersonalFileForRev_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbPersonalFileForRev.Checked)
            {
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                }
                txtPersonalFileForRev.Enabled = true;
                btnPersonalFileForRev.Enabled = true;
                cmbRevVersion.Items.Clear();
                cmbRevVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Reloads the batch-data versions for the chosen connection and recomputes whether
        /// changed-features-only is allowed. It does nothing while the combo is disabled, which is
        /// how the radio handlers reset the combo without side effects.
        /// </summary>
        private void cmbWMXDWC_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbWMXDWC.Enabled)
            {
                if (cmbWMXDWC.Items.Count > 0)
                {
                    // With the placeholder selected no workspace name matches, so after the tokens
                    // are removed the version list is empty and nothing is preselected.
                    PopulateVersions(cmbWMXDWC.Text, cmbBatchDataVersion);
                    cmbBatchDataVersion.Items.Remove(CustomStepsResource.JobVersionToken);
                    cmbBatchDataVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);
                    if (cmbBatchDataVersion.Items.Count > 0)
                    {
                        cmbBatchDataVersion.Text = cmbBatchDataVersion.Items[0].ToString();
                    }
                }
                // A versioned workspace in the batch job file enables the option whatever
                // connection is chosen, and the checks below are then skipped.
                if (txtRbjFile.Text != "")
                {
                    IRevBatchJob ipBatchJob;
                    IReviewerBatchJobHelper ipReviewerBatchJobHelper = new ReviewerBatchJobHelperClass();
                    ipBatchJob = ipReviewerBatchJobHelper.OpenBatchJob(txtRbjFile.Text);

                    IWorkspace ipWorkspace = null;
                    ipWorkspace = GetBatchJobCurrentWorkspace(ipBatchJob);

                    if (ipWorkspace != null)
                    {
                        IVersionedWorkspace ipVersionedWorkspace = ipWorkspace as IVersionedWorkspace;
                        if (ipVersionedWorkspace != null)
                        {
                            rbChangedOnly.Enabled = true;
                            chkChangedOnly.Enabled = true;
                            return;
                        }
                    }
                }
                // Otherwise a real connection enables the option, while the placeholder disables
                // it and moves a checked changed-only radio to Full.
                if (rbWMXDWC.Checked && cmbWMXDWC.Items.Count > 0)
                {
                    if (cmbWMXDWC.Text != cmbWMXDWC.Items[0].ToString())
                    {
                        rbChangedOnly.Enabled = true;
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                    rbChangedOnly.Enabled = false;
                    chkChangedOnly.Enabled = false;
                    if (rbChangedOnly.Checked)
                    {
                        rbChangedOnly.Checked = false;
                        chkChangedOnly.Checked = false;
                        rbFull.Checked = true;
                    }
                    if (chkChangedOnly.Checked)
                    {
                        chkChangedOnly.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Turns the batch-data override on or off. Turning it on enables the source radios and
        /// offers the two job tokens. Turning it off forces same-as-job, disables the sources and
        /// decides the changed-features option from the batch job file alone.
        /// </summary>
        private void chkBatchData_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkBatchData.Checked)
            {
                // Only the radios and version list are enabled here. The combo and browse controls
                // stay disabled until their own radio is checked.
                rbSameAsJobWS.Enabled = true;
                rbWMXDWC.Enabled = true;
                rbChangedOnly.Enabled = true;
                chkChangedOnly.Enabled = true;
                rbPersonalFile.Enabled = true;
                cmbBatchDataVersion.Enabled = true;
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbBatchDataVersion.Text = cmbBatchDataVersion.Items[0].ToString();
                cmbWMXDWC.Enabled = false;
                btnPersonalFile.Enabled = false;
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = SystemColors.Control;
            }
            else
            {
                // Same-as-job is checked first, and its handler runs and fills the version list.
                // The lines below then disable the sources and clear that list.
                rbSameAsJobWS.Checked = true;
                rbSameAsJobWS.Enabled = false;
                rbWMXDWC.Enabled = false;
                rbPersonalFile.Enabled = false;
                if (cmbWMXDWC.Items.Count > 0)
                {
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                cmbWMXDWC.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = SystemColors.Control;
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Enabled = false;
                // Same test as in btnBrowseRbj_Click: only a versioned workspace found in the
                // batch job file keeps changed-features-only available.
                if (txtRbjFile.Text != "")
                {
                    IRevBatchJob ipBatchJob;
                    IReviewerBatchJobHelper ipReviewerBatchJobHelper = new ReviewerBatchJobHelperClass();
                    ipBatchJob = ipReviewerBatchJobHelper.OpenBatchJob(txtRbjFile.Text);

                    IWorkspace ipWorkspace = null;
                    ipWorkspace = GetBatchJobCurrentWorkspace(ipBatchJob);

                    if (ipWorkspace != null)
                    {
                        IVersionedWorkspace ipVersionedWorkspace = ipWorkspace as IVersionedWorkspace;
                        if (ipVersionedWorkspace != null)
                        {
                            rbChangedOnly.Enabled = true;
                            chkChangedOnly.Enabled = true;
                            return;
                        }
                        else
                        {
                            rbChangedOnly.Enabled = false;
                            chkChangedOnly.Enabled = false;
                            if (rbChangedOnly.Checked)
                            {
                                rbChangedOnly.Checked = false;
                                chkChangedOnly.Checked = false;
                                rbFull.Checked = true;
                            }
                            if (chkChangedOnly.Checked)
                            {
                                chkChangedOnly.Checked = false;
                                return;
                            }
                        }
                    }
                    else
                    {
                        rbChangedOnly.Enabled = false;
                        chkChangedOnly.Enabled = false;
                        if (rbChangedOnly.Checked)
                        {
                            rbChangedOnly.Checked = false;
                            chkChangedOnly.Checked = false;
                            rbFull.Checked = true;
                        }
                        if (chkChangedOnly.Checked)
                        {
                            chkChangedOnly.Checked = false;
                            return;
                        }
                    }
                }
                else
                {
                    rbChangedOnly.Enabled = false;
                    chkChangedOnly.Enabled = false;
                    if (rbChangedOnly.Checked)
                    {
                        rbChangedOnly.Checked = false;
                        chkChangedOnly.Checked = false;
                        rbFull.Checked = true;
                    }
                    if (chkChangedOnly.Checked)
                    {
                        chkChangedOnly.Checked = false;
                    }
                }
            }
        }

        /// <summary>
        /// Selecting same-as-job resets and disables the connection combo, disables browsing, and
        /// offers the two job tokens with the first one preselected. Changed-features controls are
        /// enabled, since the job's own version is used.
        /// </summary>
        private void rbSameAsJobWS_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbSameAsJobWS.Checked)
            {
                rbChangedOnly.Enabled = true;
                chkChangedOnly.Enabled = true;
                if (cmbWMXDWC.Items.Count > 0)
                {
                    cmbWMXDWC.Text = cmbWMXDWC.Items[0].ToString();
                }
                cmbWMXDWC.Enabled = false;
                btnPersonalFile.Enabled = false;
                cmbBatchDataVersion.Enabled = true;
                cmbBatchDataVersion.Items.Clear();
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbBatchDataVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbBatchDataVersion.Text = cmbBatchDataVersion.Items[0].ToString();
            }
        }

        /// <summary>
        /// Reviewer counterpart of rbSameAsJobWS_CheckedChanged. It also clears the personal path
        /// and offers the two job tokens with the first one preselected.
        /// </summary>
        private void rbSameAsJobWSForRev_CheckedChanged(object sender, System.EventArgs e)
        {
            if (rbSameAsJobWSForRev.Checked)
            {
                cmbWMXDCForRev.Enabled = false;
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    cmbWMXDCForRev.Text = cmbWMXDCForRev.Items[0].ToString();
                }
                txtPersonalFileForRev.Text = "";
                txtPersonalFileForRev.Enabled = false;
                btnPersonalFileForRev.Enabled = false;
                cmbRevVersion.Enabled = true;
                cmbRevVersion.Items.Clear();
                cmbRevVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbRevVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbRevVersion.Text = cmbRevVersion.Items[0].ToString();
            }
        }

        /// <summary>
        /// Reloads reviewer versions for the selected connection and removes both job tokens, so
        /// only real versions remain. It is skipped while the combo is disabled.
        /// </summary>
        private void cmbWMXDCForRev_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (cmbWMXDCForRev.Enabled)
            {
                if (cmbWMXDCForRev.Items.Count > 0)
                {
                    PopulateVersions(cmbWMXDCForRev.Text, cmbRevVersion);
                    cmbRevVersion.Items.Remove(CustomStepsResource.JobVersionToken);
                    cmbRevVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);
                    if (cmbRevVersion.Items.Count > 0)
                    {
                        cmbRevVersion.Text = cmbRevVersion.Items[0].ToString();
                    }
                }
            }
        }

        #endregion

        #region private methods

        /// <summary>
        /// Returns true only when the workspace holds reviewer tables and one of its sessions has
        /// the given name, compared case-insensitively. Missing tables, a null name list or no
        /// match all give false.
        /// </summary>
        private bool ValidateSessionName(string strSessionName, IWorkspace ipRevWorkspace)
        {
            IRevSessionManager ipRevSessionManager = new RevSessionManagerClass();
            bool bContainsRevTables = ipRevSessionManager.WorkspaceContainsRevTables(ipRevWorkspace, true);
            if (bContainsRevTables)
            {
                IRevSessionNameEnum ipRevSessionNameEnum = ipRevSessionManager.GetRevSessionNames(ipRevWorkspace);
                if (ipRevSessionNameEnum == null)
                {
                    return false;
                }
                ipRevSessionNameEnum.Reset();
                IRevSessionName ipRevSessionName = ipRevSessionNameEnum.Next();
                while (ipRevSessionName != null)
                {
                    if (ipRevSessionName.Name.ToUpper() == strSessionName.ToUpper())
                    {
                        return true;
                    }
                    ipRevSessionName = ipRevSessionNameEnum.Next();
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
        /// resource to validate is set and of a listed type. For a version resource, the resource
        /// itself is cast to IWorkspace. For the other listed types it is cast to IDataset and its
        /// Workspace is taken. Null is returned if no check qualifies.
        /// </summary>
        private IWorkspace GetBatchJobCurrentWorkspace(IRevBatchJob ipBatchJob)
        {

            IWorkspace ipWorkspace = null;
            try
            {

                //fish out the versioned workspace
                for (int i = 0; i < ipBatchJob.Count; i++)
                {
                    IRevCheck ipRevCheck = ipBatchJob.get_RevCheck(i);
                    if (ipRevCheck != null)
                    {
                        IRevResource ipRevResource = ipRevCheck.ResourceCollection.ResourceToValidate;
                        if (ipRevResource != null)
                        {
                            if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceWorkspace)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    // A check whose resource is not loaded is skipped, and the
                                    // loop moves on to the next check.
                                    continue;
                                }
                                // If the resource is not an IDataset, the as-cast gives null and
                                // the property access throws, which ends in the catch below.
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceFile)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceShapefilesPath)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceUnknown)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourcePersGeodatabase)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceCADPath)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                ipWorkspace = (ipRevResource.Resource as IDataset).Workspace;
                                break;
                            }
                            else if (ipRevResource.ResourceType == reviewerResourceType.reviewerResourceVersion)
                            {
                                if (ipRevResource.Resource == null)
                                {
                                    continue;
                                }
                                // A resource that is not an IWorkspace casts to null here, and the
                                // loop still stops, so null is returned.
                                ipWorkspace = ipRevResource.Resource as IWorkspace;
                                break;
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                // Any exception is shown to the user and reported as no workspace, which every
                // caller here treats as unversioned.
                MessageBox.Show(exc.Message);
                return null;
            }

            return ipWorkspace;
        }



        /// <summary>
        /// Looks up a data workspace by name, compared case-insensitively, and opens it at the
        /// given version. A failed open is ignored and the search continues with later entries of
        /// the same name. The first one that opens sets both out values, and on false
        /// pDataWorkspace is null and sDWID empty.
        /// </summary>
        private bool DataWorkspaceExists(string sDWName, string strDWVersion, out IWorkspace pDataWorkspace, out string sDWID)
        {
            pDataWorkspace = null;
            sDWID = "";
            IJTXDatabase2 ipDBWithNames = m_ipDatabase as IJTXDatabase2;
            IJTXDataWorkspaceNameSet ipDataWorkspaceNameSet = ipDBWithNames.GetDataWorkspaceNames(null);

            for (int i = 0; i < ipDataWorkspaceNameSet.Count; i++)
            {
                if (ipDataWorkspaceNameSet[i].Name.ToUpper() == sDWName.ToUpper())
                {
                    IWorkspace pWorkspace = null;
                    try
                    {
                        // Exceptions are swallowed so that an unavailable workspace or version
                        // simply counts as not found.
                        pWorkspace = m_ipDatabase.GetDataWorkspace(ipDataWorkspaceNameSet[i].DatabaseID, strDWVersion);
                    }
                    catch
                    {
                    }
                    if (pWorkspace != null)
                    {
                        pDataWorkspace = pWorkspace;
                        sDWID = ipDataWorkspaceNameSet[i].DatabaseID;
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Fills a combo with the placeholder at index 0, followed by every data workspace name
        /// from the connection registered under the database alias. Across the form, index 0 being
        /// the placeholder means no workspace has been chosen.
        /// </summary>
        private void PopulateDataWorkspaceLists(ComboBox ipCombobox)
        {
            IJTXDatabaseConnectionManager ipConnMgr = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection ipConnection = ipConnMgr.GetConnection(m_ipDatabase.Alias);
            ipCombobox.Items.Clear();
            ipCombobox.Items.Add(CustomStepsResource.CmbSelectDataWS);
            for (int i = 0; i < ipConnection.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration ipWorkspaceConfiguration = ipConnection.get_DataWorkspace(i);
                ipCombobox.Items.Add(ipWorkspaceConfiguration.Name);
            }
            // The placeholder is always present, so this always selects it and leaves the combo in
            // the no-choice state.
            if (ipCombobox.Items.Count > 0)
            {
                ipCombobox.Text = ipCombobox.Items[0].ToString();
            }
        }

        /// <summary>
        /// Returns the first argument whose text contains strArgName anywhere, with the /name:
        /// prefix and every double quote removed. For example, /BatchJobPath:"C:\Jobs\a.rbj" yields
        /// C:\Jobs\a.rbj. sValue is empty when nothing matches, and each element's ToString is
        /// used, so a null element throws.
        /// </summary>
        private bool GetArgValue(ref object[] args, string strArgName, out string sValue)
        {
            sValue = "";
            string strresult;
            foreach (Object oArg in args)
            {
                strresult = oArg.ToString();
                if (strresult.Contains(strArgName))
                {
                    strresult = strresult.Replace("/" + strArgName + ":", "");
                    strresult = strresult.Replace("\"", "");
                    sValue = strresult;
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region pictureBoxes

        /// <summary>
        /// Moves the section named by m_intGrpNumber by half its full height on each tick. For
        /// example, the batch-data section goes 0, 122, 244, and the tick that finds it at full
        /// height repositions the other controls and stops. Collapsing runs 244, 122, 0 the same
        /// way, and the controls below move only when the timer stops.
        /// </summary>
        private void expandCollapseTime_Tick(object sender, System.EventArgs e)
        {
            //data workspace
            if (1 == m_intGrpNumber)
            {
                if (m_bExpand)
                {
                    if (grpRevDataWorkspace.Height < m_intGrpRevDataWorkspaceHeight)
                    {
                        // Integer halving is exact for all four heights, so the height stops
                        // exactly at the full value and the comparison ends the growth.
                        grpRevDataWorkspace.Height = grpRevDataWorkspace.Height + m_intGrpRevDataWorkspaceHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
                else
                {
                    if (grpRevDataWorkspace.Height > 0)
                    {
                        grpRevDataWorkspace.Height = grpRevDataWorkspace.Height - m_intGrpRevDataWorkspaceHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
            }
            //reviewer workspace
            else if (2 == m_intGrpNumber)
            {
                if (m_bExpandRevWS)
                {
                    if (grpRevWorkspace.Height < m_intGrpRevWorkspaceHeight)
                    {
                        grpRevWorkspace.Height = grpRevWorkspace.Height + m_intGrpRevWorkspaceHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
                else
                {
                    if (grpRevWorkspace.Height > 0)
                    {
                        grpRevWorkspace.Height = grpRevWorkspace.Height - m_intGrpRevWorkspaceHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
            }
            //area validation
            else if (3 == m_intGrpNumber)
            {
                if (m_bExpandRevAV)
                {
                    if (grpArea.Height < m_intGrpAreaValidationHeight)
                    {
                        grpArea.Height = grpArea.Height + m_intGrpAreaValidationHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
                else
                {
                    if (grpArea.Height > 0)
                    {
                        grpArea.Height = grpArea.Height - m_intGrpAreaValidationHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
            }
            //rev session name
            else if (4 == m_intGrpNumber)
            {
                if (m_bExpandRevSession)
                {
                    if (grpSession.Height < m_intGrpRevSessionHeight)
                    {
                        grpSession.Height = grpSession.Height + m_intGrpRevSessionHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
                else
                {
                    if (grpSession.Height > 0)
                    {
                        grpSession.Height = grpSession.Height - m_intGrpRevSessionHeight / 2;
                    }
                    else
                    {
                        RePositionControls(); expandCollapseTime.Stop();
                    }
                }
            }
            else { RePositionControls(); expandCollapseTime.Stop(); }
        }

        /// <summary>
        /// Restores the resting images: e1 for each collapsed section and c1 for each expanded one.
        /// This undoes the hover images that the picture-box handlers set.
        /// </summary>
        private void RunReviewerBathJobForm_MouseHover(object sender, System.EventArgs e)
        {
            if (grpRevDataWorkspace.Height == 0)
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpRevWorkspace.Height == 0)
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpArea.Height == 0)
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpSession.Height == 0)
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
        }

        /// <summary>
        /// Chooses the direction from the current height: a collapsed section expands, and any
        /// other height collapses, including a section caught mid-animation. Starting the timer
        /// hands the animation to expandCollapseTime_Tick.
        /// </summary>
        private void BarchDataPictureBox_Click(object sender, System.EventArgs e)
        {
            m_intGrpNumber = 1;
            if (grpRevDataWorkspace.Height == 0)
            {
                m_bExpand = true;
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
            }
            else
            {
                m_bExpand = false;
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            }
            expandCollapseTime.Start();
        }

        /// <summary>
        /// Shows the hover image, e2 when collapsed and c2 when expanded. The form and panel
        /// handlers restore the resting image later.
        /// </summary>
        private void BatchDataPictureBox_MouseHover(object sender, System.EventArgs e)
        {
            if (grpRevDataWorkspace.Height == 0)
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            else
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
        }

        /// <summary>
        /// Same reset as RunReviewerBathJobForm_MouseHover. It runs on every mouse move over the
        /// panel, so hover images clear as soon as the pointer leaves a picture box.
        /// </summary>
        private void panel1_MouseMove(object sender, MouseEventArgs e)
        {
            if (grpRevDataWorkspace.Height == 0)
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpRevWorkspace.Height == 0)
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpArea.Height == 0)
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;

            if (grpSession.Height == 0)
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e1;
            else
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
        }

        /// <summary>
        /// Same pattern as BarchDataPictureBox_Click, for the reviewer workspace section, number 2.
        /// </summary>
        private void RevWSPictureBox_Click(object sender, System.EventArgs e)
        {
            m_intGrpNumber = 2;
            if (grpRevWorkspace.Height == 0)
            {
                m_bExpandRevWS = true;
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
            }
            else
            {
                m_bExpandRevWS = false;
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            }
            expandCollapseTime.Start();
        }

        /// <summary>
        /// Hover image for the reviewer workspace section, chosen by whether its height is zero.
        /// </summary>
        private void RevWSPictureBox_MouseHover(object sender, System.EventArgs e)
        {
            if (grpRevWorkspace.Height == 0)
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            else
                RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
        }

        /// <summary>
        /// Same pattern as BarchDataPictureBox_Click, for the area validation section, number 3.
        /// </summary>
        private void AreaValidationPictureBox_Click(object sender, System.EventArgs e)
        {
            m_intGrpNumber = 3;
            if (grpArea.Height == 0)
            {
                m_bExpandRevAV = true;
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
            }
            else
            {
                m_bExpandRevAV = false;
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            }
            expandCollapseTime.Start();
        }

        /// <summary>
        /// Hover image for the area validation section.
        /// </summary>
        private void AreaValidationPictureBox_MouseHover(object sender, System.EventArgs e)
        {
            if (grpArea.Height == 0)
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            else
                AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
        }

        /// <summary>
        /// Same pattern as BarchDataPictureBox_Click, for the session name section, number 4.
        /// </summary>
        private void RevSessionPictureBox_Click(object sender, System.EventArgs e)
        {
            m_intGrpNumber = 4;
            if (grpSession.Height == 0)
            {
                m_bExpandRevSession = true;
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
            }
            else
            {
                m_bExpandRevSession = false;
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            }
            expandCollapseTime.Start();
        }

        /// <summary>
        /// Hover image for the session name section.
        /// </summary>
        private void RevSessionPictureBox_MouseHover(object sender, System.EventArgs e)
        {
            if (grpSession.Height == 0)
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.e2;
            else
                RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c2;
        }
        #endregion

        /// <summary>
        /// Replaces the combo's items with the two job tokens, followed by every version of the
        /// named data workspace, and selects the first token. The workspace is matched by name
        /// case-insensitively and opened at the version stored for it. An unversioned workspace or
        /// an unknown name leaves only the two tokens.
        /// </summary>
        private void PopulateVersions(string strJTXDataWorkspaceName, ComboBox inComboBox)
        {
            string strDWName = strJTXDataWorkspaceName;
            inComboBox.Items.Clear();
            inComboBox.Items.Add(CustomStepsResource.JobVersionToken);
            inComboBox.Items.Add(CustomStepsResource.JOBParentVersionToken);
            //need to get the default version for the data workspace
            IJTXDatabaseConnectionManager ipConnMgr = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection ipConnection = ipConnMgr.GetConnection(m_ipDatabase.Alias);
            for (int i = 0; i < ipConnection.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration ipWorkspaceConfiguration = ipConnection.get_DataWorkspace(i);
                if (ipWorkspaceConfiguration.Name.ToUpper() == strDWName.ToUpper())
                {

                    IWorkspace ipDataWorkspace = null;
                    IJTXDataWorkspaceName ipDTWorkspaceName = m_ipDatabase.GetDataWorkspaceName(ipWorkspaceConfiguration.DatabaseID);

                    // Opened at the workspace's configured version only to reach its version list.
                    // The resulting workspace is not kept.
                    ipDataWorkspace = m_ipDatabase.GetDataWorkspace(ipWorkspaceConfiguration.DatabaseID, ipDTWorkspaceName.Version);
                    IVersionedWorkspace ipVersionedWorkspace = ipDataWorkspace as IVersionedWorkspace;
                    if (ipVersionedWorkspace != null)
                    {
                        IEnumVersionInfo ipEnumVersionInfo = ipVersionedWorkspace.Versions;
                        ipEnumVersionInfo.Reset();
                        IVersionInfo ipVersionInfo = ipEnumVersionInfo.Next();
                        while (ipVersionInfo != null)
                        {
                            inComboBox.Items.Add(ipVersionInfo.VersionName);
                            ipVersionInfo = ipEnumVersionInfo.Next();
                        }
                    }
                    // Items[0] is always the job token here. Callers that want real versions only
                    // remove both tokens afterwards and reselect.
                    inComboBox.Text = inComboBox.Items[0].ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// Keeps the read-only path box in step with its browse button: enabled with a white
        /// background, or disabled with the control color. Every change to the button's Enabled in
        /// the handlers above therefore also restyles the box.
        /// </summary>
        private void btnPersonalFile_EnabledChanged(object sender, System.EventArgs e)
        {
            if (btnPersonalFile.Enabled)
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
        /// Reviewer counterpart of btnPersonalFile_EnabledChanged.
        /// </summary>
        private void btnPersonalFileForRev_EnabledChanged(object sender, System.EventArgs e)
        {
            if (btnPersonalFileForRev.Enabled)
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
        /// Opens the batch job at strRbjPath and allows changed-features-only only when its first
        /// resolvable workspace is versioned. An empty path, a missing workspace or an unversioned
        /// one disables both controls and moves a checked changed-only radio to Full.
        /// </summary>
        private void SetChangedFeaturesOnlyStatus(string strRbjPath)
        {
            if (strRbjPath != "")
            {
                IRevBatchJob ipBatchJob;
                IReviewerBatchJobHelper ipReviewerBatchJobHelper = new ReviewerBatchJobHelperClass();
                ipBatchJob = ipReviewerBatchJobHelper.OpenBatchJob(strRbjPath);

                IWorkspace ipWorkspace = null;
                ipWorkspace = GetBatchJobCurrentWorkspace(ipBatchJob);

                if (ipWorkspace != null)
                {
                    IVersionedWorkspace ipVersionedWorkspace = ipWorkspace as IVersionedWorkspace;
                    if (ipVersionedWorkspace != null)
                    {
                        rbChangedOnly.Enabled = true;
                        chkChangedOnly.Enabled = true;
                        return;
                    }
                    else
                    {
                        rbChangedOnly.Enabled = false;
                        chkChangedOnly.Enabled = false;
                        if (rbChangedOnly.Checked)
                        {
                            rbChangedOnly.Checked = false;
                            chkChangedOnly.Checked = false;
                            rbFull.Checked = true;
                        }
                        if (chkChangedOnly.Checked)
                        {
                            chkChangedOnly.Checked = false;
                            return;
                        }
                    }
                }
                else
                {
                    rbChangedOnly.Enabled = false;
                    chkChangedOnly.Enabled = false;
                    if (rbChangedOnly.Checked)
                    {
                        rbChangedOnly.Checked = false;
                        chkChangedOnly.Checked = false;
                        rbFull.Checked = true;
                    }
                    if (chkChangedOnly.Checked)
                    {
                        chkChangedOnly.Checked = false;
                        return;
                    }
                }
            }
            else
            {
                rbChangedOnly.Enabled = false;
                chkChangedOnly.Enabled = false;
                if (rbChangedOnly.Checked)
                {
                    rbChangedOnly.Checked = false;
                    chkChangedOnly.Checked = false;
                    rbFull.Checked = true;
                }
                if (chkChangedOnly.Checked)
                {
                    chkChangedOnly.Checked = false;
                }
            }
        }

        /// <summary>
        /// Stacks the sections below the batch-data group in order: area validation, session name,
        /// reviewer workspace, then lblTemp. Each header label sits 18 pixels, its picture box 13
        /// and its group 35 below the previous group's bottom. For example, a batch-data group at Y
        /// 60 with height 0 puts the area label at 78, its picture at 73 and grpArea at 95.
        /// </summary>
        private void RePositionControls()
        {
            lblAreaalidation.Top = grpRevDataWorkspace.Location.Y + grpRevDataWorkspace.Height + 18;
            AreaValidationPictureBox.Top = grpRevDataWorkspace.Location.Y + grpRevDataWorkspace.Height + 13;
            grpArea.Top = grpRevDataWorkspace.Location.Y + grpRevDataWorkspace.Height + 35;

            // Reads grpArea's position after it was moved above, so these statements must stay in
            // this top-to-bottom order.
            lblRevSession.Top = grpArea.Location.Y + grpArea.Height + 18;
            RevSessionPictureBox.Top = grpArea.Location.Y + grpArea.Height + 13;
            grpSession.Top = grpArea.Location.Y + grpArea.Height + 35;

            lblReviewerWorkspace.Top = grpSession.Location.Y + grpSession.Height + 18;
            RevWSPictureBox.Top = grpSession.Location.Y + grpSession.Height + 13;
            grpRevWorkspace.Top = grpSession.Location.Y + grpSession.Height + 35;
            // Placed one pixel below the last group, after every other control has been moved.
            lblTemp.Top = grpRevWorkspace.Top + grpRevWorkspace.Height + 1;
        }

        /// <summary>
        /// Releases the timer and image list held in components, then lets the base form free its
        /// controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates every control, applies its layout and text from the form's resources, and wires
        /// the handlers above. The path boxes are read-only, so paths enter only through the browse
        /// dialogs. The changed-only, AOI and Full options, the session box and both version combos
        /// have no handlers of their own.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RunReviewerBathJobForm));
            this.grpBathcJobFile = new System.Windows.Forms.GroupBox();
            this.btnBrowseRbj = new System.Windows.Forms.Button();
            this.txtRbjFile = new System.Windows.Forms.TextBox();
            this.grpRevDataWorkspace = new System.Windows.Forms.GroupBox();
            this.cmbBatchDataVersion = new System.Windows.Forms.ComboBox();
            this.lblBatchJobDataVersion = new System.Windows.Forms.Label();
            this.rbSameAsJobWS = new System.Windows.Forms.RadioButton();
            this.chkBatchData = new System.Windows.Forms.CheckBox();
            this.cmbWMXDWC = new System.Windows.Forms.ComboBox();
            this.btnPersonalFile = new System.Windows.Forms.Button();
            this.txtPersonalFile = new System.Windows.Forms.TextBox();
            this.rbPersonalFile = new System.Windows.Forms.RadioButton();
            this.rbWMXDWC = new System.Windows.Forms.RadioButton();
            this.grpArea = new System.Windows.Forms.GroupBox();
            this.rbChangedOnly = new System.Windows.Forms.RadioButton();
            this.rbAOI = new System.Windows.Forms.RadioButton();
            this.rbFull = new System.Windows.Forms.RadioButton();
            this.grpSession = new System.Windows.Forms.GroupBox();
            this.txtRevSessionName = new System.Windows.Forms.TextBox();
            this.grpRevWorkspace = new System.Windows.Forms.GroupBox();
            this.cmbRevVersion = new System.Windows.Forms.ComboBox();
            this.lblRevWorkspaceVersion = new System.Windows.Forms.Label();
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
            this.lblTemp = new System.Windows.Forms.Label();
            this.chkChangedOnly = new System.Windows.Forms.CheckBox();
            this.grpBathcJobFile.SuspendLayout();
            this.grpRevDataWorkspace.SuspendLayout();
            this.grpArea.SuspendLayout();
            this.grpSession.SuspendLayout();
            this.grpRevWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchDataPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevWSPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaValidationPictureBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevSessionPictureBox)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpBathcJobFile
            // 
            resources.ApplyResources(this.grpBathcJobFile, "grpBathcJobFile");
            this.grpBathcJobFile.Controls.Add(this.btnBrowseRbj);
            this.grpBathcJobFile.Controls.Add(this.txtRbjFile);
            this.grpBathcJobFile.Name = "grpBathcJobFile";
            this.grpBathcJobFile.TabStop = false;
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
            this.txtRbjFile.ReadOnly = true;
            // 
            // grpRevDataWorkspace
            // 
            resources.ApplyResources(this.grpRevDataWorkspace, "grpRevDataWorkspace");
            this.grpRevDataWorkspace.Controls.Add(this.cmbBatchDataVersion);
            this.grpRevDataWorkspace.Controls.Add(this.lblBatchJobDataVersion);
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
            // cmbBatchDataVersion
            // 
            resources.ApplyResources(this.cmbBatchDataVersion, "cmbBatchDataVersion");
            this.cmbBatchDataVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBatchDataVersion.FormattingEnabled = true;
            this.cmbBatchDataVersion.Name = "cmbBatchDataVersion";
            // 
            // lblBatchJobDataVersion
            // 
            resources.ApplyResources(this.lblBatchJobDataVersion, "lblBatchJobDataVersion");
            this.lblBatchJobDataVersion.Name = "lblBatchJobDataVersion";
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
            this.txtPersonalFile.ReadOnly = true;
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
            this.grpArea.Controls.Add(this.rbChangedOnly);
            this.grpArea.Controls.Add(this.rbAOI);
            this.grpArea.Controls.Add(this.rbFull);
            this.grpArea.Name = "grpArea";
            this.grpArea.TabStop = false;
            // 
            // rbChangedOnly
            // 
            resources.ApplyResources(this.rbChangedOnly, "rbChangedOnly");
            this.rbChangedOnly.Name = "rbChangedOnly";
            this.rbChangedOnly.TabStop = true;
            this.rbChangedOnly.UseVisualStyleBackColor = true;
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
            this.grpSession.Controls.Add(this.txtRevSessionName);
            this.grpSession.Name = "grpSession";
            this.grpSession.TabStop = false;
            // 
            // txtRevSessionName
            // 
            resources.ApplyResources(this.txtRevSessionName, "txtRevSessionName");
            this.txtRevSessionName.BackColor = System.Drawing.Color.White;
            this.txtRevSessionName.Name = "txtRevSessionName";
            // 
            // grpRevWorkspace
            // 
            resources.ApplyResources(this.grpRevWorkspace, "grpRevWorkspace");
            this.grpRevWorkspace.Controls.Add(this.cmbRevVersion);
            this.grpRevWorkspace.Controls.Add(this.lblRevWorkspaceVersion);
            this.grpRevWorkspace.Controls.Add(this.rbSameAsJobWSForRev);
            this.grpRevWorkspace.Controls.Add(this.cmbWMXDCForRev);
            this.grpRevWorkspace.Controls.Add(this.btnPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.txtPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.rbPersonalFileForRev);
            this.grpRevWorkspace.Controls.Add(this.rbMWXDCForREV);
            this.grpRevWorkspace.Name = "grpRevWorkspace";
            this.grpRevWorkspace.TabStop = false;
            // 
            // cmbRevVersion
            // 
            resources.ApplyResources(this.cmbRevVersion, "cmbRevVersion");
            this.cmbRevVersion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRevVersion.FormattingEnabled = true;
            this.cmbRevVersion.Name = "cmbRevVersion";
            // 
            // lblRevWorkspaceVersion
            // 
            resources.ApplyResources(this.lblRevWorkspaceVersion, "lblRevWorkspaceVersion");
            this.lblRevWorkspaceVersion.Name = "lblRevWorkspaceVersion";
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
            this.txtPersonalFileForRev.ReadOnly = true;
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
            this.BatchDataPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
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
            this.RevWSPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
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
            this.AreaValidationPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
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
            this.RevSessionPictureBox.Image = ESRI.Production.CustomSteps.Engine.CustomStepsResource.c1;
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
            // lblTemp
            // 
            resources.ApplyResources(this.lblTemp, "lblTemp");
            this.lblTemp.Name = "lblTemp";
            // 
            // chkChangedOnly
            // 
            resources.ApplyResources(this.chkChangedOnly, "chkChangedOnly");
            this.chkChangedOnly.Name = "chkChangedOnly";
            this.chkChangedOnly.UseVisualStyleBackColor = true;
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
            this.grpRevDataWorkspace.ResumeLayout(false);
            this.grpRevDataWorkspace.PerformLayout();
            this.grpArea.ResumeLayout(false);
            this.grpArea.PerformLayout();
            this.grpSession.ResumeLayout(false);
            this.grpSession.PerformLayout();
            this.grpRevWorkspace.ResumeLayout(false);
            this.grpRevWorkspace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BatchDataPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevWSPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AreaValidationPictureBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RevSessionPictureBox)).EndInit();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
