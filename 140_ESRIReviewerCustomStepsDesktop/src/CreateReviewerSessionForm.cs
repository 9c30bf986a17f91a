/*
 * A dialog that edits the argument list of a workflow step which creates a reviewer session,
 * exchanging values as argument strings whose names come from m_expectedArgs in Args order.
 * ShowDialog parses the incoming arguments into the controls: session name, where results are
 * stored (same as the job workspace, a named data workspace connection with its version list, or a
 * personal or file geodatabase path), version, session user name, duplicate-checking mode and a
 * geometry flag. The three radio button handlers enable, clear and refill the storage controls so
 * that only the chosen option's controls are active. When OK is pressed, btnOk_Click validates the
 * input and rebuilds m_Arguments, and ShowDialog returns that list as argsOut once the modal loop
 * ends. Initialize or the two-argument constructor must set m_expectedArgs and m_ipDatabase before
 * ShowDialog is called.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.JTX.CommonUtilities;
using ESRI.ArcGIS.esriSystem;
using ESRI.Reviewer.CustomSteps.Engine;
using System.Runtime.InteropServices;

namespace ESRI.Reviewer.CustomSteps.Desktop
{
    /// <summary>
    /// The fixed Guid and ComVisible let COM clients create this class, and ClassInterfaceType.None
    /// exposes it only through the interfaces it implements, such as IRevWMXEditor.
    /// </summary>
    [Guid("F2CA813F-8C9E-4E4C-90E7-AEA18ADEC0C8")]
    [ClassInterface(ClassInterfaceType.None)]
    [ComVisible(true)]
    public class CreateReviewerSessionForm : Form, IRevWMXEditor
    {
        /// <summary>
        /// Positions of argument names within m_expectedArgs, so
        /// get_Element((int)Args.SessionUserName) reads element 5; elsewhere the code uses the
        /// literal indexes 0 to 4, which match these values.
        /// </summary>
        public enum Args
        {
            WMXDW = 0,
            InJobDW = 1,
            ReviewWS = 2,
            SessionName = 3,
            RevWSVersion = 4,
            SessionUserName = 5,
            CheckDuplicateResults = 6,
            DoNotStoreResultsGeometry = 7
        }
        /// <summary>
        /// ToString of these names is the stored argument value, for example "SESSION", and
        /// ShowDialog compares incoming values against the same names.
        /// </summary>
        public enum ChekcForDuplicateOptions
        {
            DATABASE = 0,
            SESSION = 1,
            NONE = 2
        }
        /// <summary>
        /// Argument names indexed by Args and supplied by the constructor or by Initialize.
        /// </summary>
        private IStringArray m_expectedArgs;
        /// <summary>
        /// Output argument list, cleared and refilled by each OK click and returned as argsOut;
        /// Cancel leaves whatever an earlier OK click built.
        /// </summary>
        private List<object> m_Arguments = new List<object>();
        private IJTXDatabase2 m_ipDatabase;
        /// <summary>
        /// Token texts used as defaults when no session user name or session name argument is
        /// supplied.
        /// </summary>
        private const string m_strJobAssignedToken = "[JOB:ASSIGNED_TO]";
        private const string m_strJobIDToken = "[JOB:ID]";

        private System.ComponentModel.IContainer components = null;
        private GroupBox RevSessionNameGroupBox;
        private Button btnBrowse;
        private Button btnOk;
        private Button btnCancel;
        private TextBox txtSessionName;
        private RadioButton rbPersonalFile;
        private RadioButton rbWMXConnection;
        private RadioButton rbSameAsJobWS;
        private TextBox txtPersonalFile;
        private ComboBox cmbWMXWorkspaceConn;
        private ComboBox cmbRevWorkspaceVersion;
        private GroupBox grpResultsWorkspace;
        private Label lblWorkspaceVersionDataConnection;
        private Label lblWorkspaceVersion;
        private ComboBox cmbJobDataRevWorkspaceVersion;
        private CheckBox chkNotStoreGeometry;
        private ComboBox cmbCheckDuplicate;
        private Label label1;
        private Label lblSessionUserName;
        private TextBox txtSessionUserName;
        private PictureBox picBoxTokenPickerGDB;
        private PictureBox picBoxTokenPickerSessionUserName;
        private PictureBox picBoxTokenPickerSessionName;
        private Label lblSessionName;

        /// <summary>
        /// The Tags are set after InitializeComponent, so they replace the empty Tag the designer
        /// gives picBoxTokenPickerGDB; each picture box carries the text box that its token picker
        /// fills. Duplicate options are added in the order database, session, none, which matches
        /// the enum.
        /// </summary>
        public CreateReviewerSessionForm()
        {
            InitializeComponent();

            //set the tag for the image buttons
            this.picBoxTokenPickerGDB.Tag = this.txtPersonalFile;
            this.picBoxTokenPickerSessionName.Tag = this.txtSessionName;
            this.picBoxTokenPickerSessionUserName.Tag = this.txtSessionUserName;

            //hide the token pickers
            this.picBoxTokenPickerGDB.Visible = false;
            this.picBoxTokenPickerSessionName.Visible = false;
            this.picBoxTokenPickerSessionUserName.Visible = false;
            cmbCheckDuplicate.Items.Clear();
            cmbCheckDuplicate.Items.Add(CustomStepsResource.DUPLICATECHECKINGDATABASE);
            cmbCheckDuplicate.Items.Add(CustomStepsResource.DUPLICATECHECKINGSESSION);
            cmbCheckDuplicate.Items.Add(CustomStepsResource.DUPLICATECHECKINGNONE);
        }

        /// <summary>
        /// Sets the same two fields as Initialize, for callers that construct the form directly.
        /// </summary>
        public CreateReviewerSessionForm(IJTXDatabase database, IStringArray expectedArgs) : this()
        {
            m_expectedArgs = expectedArgs;
            m_ipDatabase = database as IJTXDatabase2;
        }

        #region IRevWMXEditor Members

        /// <summary>
        /// Used when the form is made through the parameterless constructor, as a COM client would
        /// do; it must run before ShowDialog, which reads both fields.
        /// </summary>
        public void Initialize(IJTXDatabase database, IStringArray expectedArgs)
        {
            m_expectedArgs = expectedArgs;
            m_ipDatabase = database as IJTXDatabase2;
        }

        /// <summary>
        /// The workspace list is filled first because the connection branch below checks whether
        /// the saved connection name is among its items.
        /// </summary>
        public int ShowDialog(Object[] argsIn, out object[] argsOut)
        {            
            PopulateDataWorkspaceLists();

            string sValue;
            // A stored value of /SessionName:"[JOB:ID] QA" comes back as [JOB:ID] QA, because the
            // prefix and every double quote are stripped.
            if (GetSessionName(ref argsIn, out sValue))
            {
                txtSessionName.Text = sValue;
            }

            // A missing argument and an empty one both fall back to the job ID token.
            if (string.IsNullOrEmpty(sValue))
            {
                txtSessionName.Text = m_strJobIDToken;
            }

            // The storage choice is tested in the order connection, same as job, file workspace;
            // with none of the three present the dialog defaults to same as job. Setting Checked
            // to a new value also raises CheckedChanged, so the matching handler runs as well as
            // the explicit settings here.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element(0), true, out sValue))
            {
                rbWMXConnection.Checked = true;

                cmbWMXWorkspaceConn.Enabled = true;
                // When the saved name is not in the list, the combo keeps the placeholder prompt
                // at index 0 that PopulateDataWorkspaceLists selected.
                if (this.cmbWMXWorkspaceConn.Items.Contains(sValue))
                    this.cmbWMXWorkspaceConn.Text = sValue;
                this.txtPersonalFile.Text = "";
                this.txtPersonalFile.Enabled = false;
                this.txtPersonalFile.BackColor = SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Enabled = true;

                // The versions are loaded for the saved name even if that name was not found in
                // the list; an unmatched name leaves the version list empty.
                PopulateVersions(sValue);

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element(1), true, out sValue))
            {
                rbSameAsJobWS.Checked = true;

                if (this.cmbWMXWorkspaceConn.Items.Count > 0)
                    this.cmbWMXWorkspaceConn.Text = this.cmbWMXWorkspaceConn.Items[0].ToString();
                this.cmbWMXWorkspaceConn.Enabled = false;
                this.txtPersonalFile.Text = "";
                this.txtPersonalFile.Enabled = false;
                this.txtPersonalFile.BackColor = SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;

                cmbJobDataRevWorkspaceVersion.Enabled = true;

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                // Defaults to the first token, the job version, until the version argument below
                // overrides it.
                cmbJobDataRevWorkspaceVersion.Text = cmbJobDataRevWorkspaceVersion.Items[0].ToString();
            } 
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element(2), true, out sValue))
            {
                rbPersonalFile.Checked = true;

                txtPersonalFile.Enabled = true;
                txtPersonalFile.BackColor = Color.White;
                txtPersonalFile.Text = sValue;
                btnBrowse.Enabled = true;

                if (this.cmbWMXWorkspaceConn.Items.Count > 0)
                    this.cmbWMXWorkspaceConn.Text = this.cmbWMXWorkspaceConn.Items[0].ToString();
                this.cmbWMXWorkspaceConn.Enabled = false;

                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
            }
            else
            {
                rbSameAsJobWS.Checked = true;

                if (this.cmbWMXWorkspaceConn.Items.Count > 0)
                    this.cmbWMXWorkspaceConn.Text = this.cmbWMXWorkspaceConn.Items[0].ToString();
                this.cmbWMXWorkspaceConn.Enabled = false;
                this.txtPersonalFile.Text = "";
                this.txtPersonalFile.Enabled = false;
                this.txtPersonalFile.BackColor = SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;

                cmbJobDataRevWorkspaceVersion.Enabled = true;

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbJobDataRevWorkspaceVersion.Text = cmbJobDataRevWorkspaceVersion.Items[0].ToString();
            }

            // The version argument is applied only to the combo of the active storage option, and
            // an unknown value falls back to the first item. A file workspace takes no version.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element(4), false, out sValue))
            {
                if (rbSameAsJobWS.Checked == true)
                {
                    if (cmbJobDataRevWorkspaceVersion.Items.Contains(sValue))
                    {
                        cmbJobDataRevWorkspaceVersion.Text = sValue;
                    }
                    else
                    {
                        cmbJobDataRevWorkspaceVersion.Text = cmbJobDataRevWorkspaceVersion.Items[0].ToString();
                    }
                }
                else if (rbWMXConnection.Checked == true)
                {
                    if (cmbRevWorkspaceVersion.Items.Contains(sValue))
                    {
                        cmbRevWorkspaceVersion.Text = sValue;
                    }
                    else if (cmbRevWorkspaceVersion.Items.Count > 0)
                    {
                        cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
                    }
                }
            }

            // An empty value and a missing argument both give the assigned-to token.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.SessionUserName), true, out sValue))
            {
                if (string.IsNullOrEmpty(sValue))
                    txtSessionUserName.Text = m_strJobAssignedToken;
                else
                    txtSessionUserName.Text = sValue;
            }
            else
            {
                txtSessionUserName.Text = m_strJobAssignedToken;
            }
            // A value that matches none of the enum names, or a missing argument, selects
            // session-level duplicate checking.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.CheckDuplicateResults), true, out sValue))
            {
                if (sValue == CreateReviewerSessionForm.ChekcForDuplicateOptions.DATABASE.ToString() && cmbCheckDuplicate.Items.Contains(CustomStepsResource.DUPLICATECHECKINGDATABASE))
                {
                    cmbCheckDuplicate.Text = CustomStepsResource.DUPLICATECHECKINGDATABASE;
                }
                else if (sValue == CreateReviewerSessionForm.ChekcForDuplicateOptions.SESSION.ToString() && cmbCheckDuplicate.Items.Contains(CustomStepsResource.DUPLICATECHECKINGSESSION))
                {
                    cmbCheckDuplicate.Text = CustomStepsResource.DUPLICATECHECKINGSESSION;
                }
                else if (sValue == CreateReviewerSessionForm.ChekcForDuplicateOptions.NONE.ToString() && cmbCheckDuplicate.Items.Contains(CustomStepsResource.DUPLICATECHECKINGNONE))
                {
                    cmbCheckDuplicate.Text = CustomStepsResource.DUPLICATECHECKINGNONE;
                }
                else if (cmbCheckDuplicate.Items.Contains(CustomStepsResource.DUPLICATECHECKINGSESSION))
                {//default is Session
                    cmbCheckDuplicate.Text = CustomStepsResource.DUPLICATECHECKINGSESSION;
                }
            }
            else if (cmbCheckDuplicate.Items.Contains(CustomStepsResource.DUPLICATECHECKINGSESSION))
            {
                cmbCheckDuplicate.Text = CustomStepsResource.DUPLICATECHECKINGSESSION;
            }

            //Do not store results geometry 
             if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs.get_Element((int)Args.DoNotStoreResultsGeometry), true, out sValue))
             {
                 chkNotStoreGeometry.Checked = true;
             }
             else
             {
                 chkNotStoreGeometry.Checked = false;
             }

            // Blocks until OK or Cancel sets DialogResult and hides the form, which ends the modal
            // loop.
            this.ShowDialog();

            argsOut = m_Arguments.ToArray();
            // Returned as an int, so OK gives 1 and Cancel gives 2.
            return (int)this.DialogResult;
        }
        
        #endregion

        private void btnBrowse_Click(object sender, EventArgs e)
        {
            // An empty result from the browse dialog leaves the current path unchanged.
            string selectedWorkspace = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(selectedWorkspace))
            {
                txtPersonalFile.Text = selectedWorkspace;
            }
        }

        /// <summary>
        /// Resets the connection combo to its placeholder, clears and disables the path and the
        /// connection version list, and offers only the job version and job parent version tokens,
        /// selecting the first.
        /// </summary>
        private void rbSameAsJobWS_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSameAsJobWS.Checked)
            {
                if (this.cmbWMXWorkspaceConn.Items.Count > 0)
                    this.cmbWMXWorkspaceConn.Text = this.cmbWMXWorkspaceConn.Items[0].ToString();
                this.cmbWMXWorkspaceConn.Enabled = false;
                this.txtPersonalFile.Text = "";
                this.txtPersonalFile.Enabled = false;
                this.txtPersonalFile.BackColor = SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;

                cmbJobDataRevWorkspaceVersion.Enabled = true;

                this.cmbJobDataRevWorkspaceVersion.Items.Clear();
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                this.cmbJobDataRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbJobDataRevWorkspaceVersion.Text = cmbJobDataRevWorkspaceVersion.Items[0].ToString();
            }
        }

        /// <summary>
        /// Versions are not loaded here; they come from the connection combo's SelectedIndexChanged
        /// handler. With the placeholder still selected, the version list stays as it was until a
        /// real connection is picked.
        /// </summary>
        private void rbWMXConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWMXConnection.Checked)
            {
                cmbWMXWorkspaceConn.Enabled = true;
                this.txtPersonalFile.Text = "";
                this.txtPersonalFile.Enabled = false;
                this.txtPersonalFile.BackColor = SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Enabled = true;

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Unlike the other two handlers, this one keeps any path already typed into the text box.
        /// </summary>
        private void rbPersonalFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersonalFile.Checked)
            {
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();
                txtPersonalFile.Enabled = true;
                txtPersonalFile.BackColor = Color.White;
                btnBrowse.Enabled = true;

                cmbWMXWorkspaceConn.Enabled = false;

                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;

                cmbJobDataRevWorkspaceVersion.Items.Clear();
                cmbJobDataRevWorkspaceVersion.Enabled = false;
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();

        }

        /// <summary>
        /// Any failed check returns early and leaves the form open, with m_Arguments partly
        /// rebuilt; the next OK clears it again. Arguments are added in the order name, storage,
        /// version, user name, duplicate mode, geometry flag.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            var jobManager = m_ipDatabase.JobManager;
            var sessionManager = new ESRI.Production.Engine.RevSessionManagerClass();

            if (string.IsNullOrEmpty(txtSessionName.Text))
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }

            // Empties the list so that arguments from an earlier OK click are not repeated.
            while (m_Arguments.Count > 0)
            {
                m_Arguments.RemoveAt(0);
            }
            if (!string.IsNullOrEmpty(txtSessionName.Text))
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element(3), txtSessionName.Text));
            }
            else
            {
                MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }
            // Same as job is written as a flag with no value; its version is written further down.
            if (rbSameAsJobWS.Checked)
            {
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element(1)));

                if (string.IsNullOrEmpty(cmbJobDataRevWorkspaceVersion.Text))
                {
                    MessageBox.Show(CustomStepsResource.ErrorEnterRevWSVersionName);
                    return;
                }
            }

            if (rbWMXConnection.Checked)
            {
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                {
                    // Index 0 is the placeholder prompt, so leaving it selected counts as no
                    // connection chosen.
                    if (cmbWMXWorkspaceConn.Text == cmbWMXWorkspaceConn.Items[0].ToString())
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

                if (string.IsNullOrEmpty(cmbRevWorkspaceVersion.Text))
                {
                    MessageBox.Show(CustomStepsResource.ErrorEnterRevWSVersionName);
                    return;
                }

                // The connection name is taken from SelectedItem, not Text; for a drop-down list
                // combo both name the same item.
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element(0), cmbWMXWorkspaceConn.SelectedItem.ToString()));
            }

            if (rbPersonalFile.Checked)
            {
                if (string.IsNullOrEmpty(txtPersonalFile.Text))
                {
                    MessageBox.Show(CustomStepsResource.SelectPersonalOrFileWS);
                    return;
                }

                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element(2), txtPersonalFile.Text));
            }

            // The radio handlers clear the version combo of every option that is not active, so
            // only one of these can hold text. When both are empty, as for a file workspace, no
            // version argument is written.
            if (!string.IsNullOrEmpty(cmbRevWorkspaceVersion.Text))
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevWSVersion), cmbRevWorkspaceVersion.Text));
            }
            else if (!string.IsNullOrEmpty(cmbJobDataRevWorkspaceVersion.Text))
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.RevWSVersion), cmbJobDataRevWorkspaceVersion.Text));
            }

            if (string.IsNullOrEmpty(txtSessionUserName.Text))
            {
                MessageBox.Show(CustomStepsResource.SpecifySessionUserName);
                return;
            }
            m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.SessionUserName), txtSessionUserName.Text));

            //Check Duplicate Results
            if (string.IsNullOrEmpty(cmbCheckDuplicate.Text))
            {
                MessageBox.Show(CustomStepsResource.SpecifyDuplicateCheckingOption);
                return;
            }
            // Starts at SESSION so that text matching none of the three resource strings still
            // gives a value.
            CreateReviewerSessionForm.ChekcForDuplicateOptions checkDuplicateType = CreateReviewerSessionForm.ChekcForDuplicateOptions.SESSION;
            if (this.cmbCheckDuplicate.Text == CustomStepsResource.DUPLICATECHECKINGDATABASE)
            {
                checkDuplicateType = CreateReviewerSessionForm.ChekcForDuplicateOptions.DATABASE;
            }
            else if (cmbCheckDuplicate.Text == CustomStepsResource.DUPLICATECHECKINGSESSION)
            {
                checkDuplicateType = CreateReviewerSessionForm.ChekcForDuplicateOptions.SESSION;
            }
            else if (cmbCheckDuplicate.Text == CustomStepsResource.DUPLICATECHECKINGNONE)
            {
                checkDuplicateType = CreateReviewerSessionForm.ChekcForDuplicateOptions.NONE;
            }
            // Written as the enum name, for example "DATABASE", the form ShowDialog reads back.
            m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs.get_Element((int)Args.CheckDuplicateResults), checkDuplicateType.ToString()));

            //Do not store results geometry 
            if (chkNotStoreGeometry.Checked == true)
            {
                // Only written when checked; an unchecked box is shown by the flag being absent.
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs.get_Element((int)Args.DoNotStoreResultsGeometry)));
            }
            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Looks up the workflow database's connection by its alias and lists the placeholder
        /// prompt at index 0, followed by every data workspace name in connection order, then
        /// selects the placeholder.
        /// </summary>
        private void PopulateDataWorkspaceLists()
        {
            IJTXDatabaseConnectionManager connectionManager = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection connection = connectionManager.GetConnection(m_ipDatabase.Alias);

            cmbWMXWorkspaceConn.Items.Clear();
            cmbWMXWorkspaceConn.Items.Add(CustomStepsResource.CmbSelectDataWS);

            for (int count = 0; count < connection.DataWorkspaceCount; count++)
            {
                IJTXWorkspaceConfiguration dataWorkspace = connection.get_DataWorkspace(count);
                cmbWMXWorkspaceConn.Items.Add(dataWorkspace.Name);
            }

            if (cmbWMXWorkspaceConn.Items.Count > 0)
                cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();
        }

        /// <summary>
        /// Takes the first argument whose text contains "SessionName" anywhere.
        /// "/SessionUserName:x" does not match, because that text does not contain the substring
        /// "SessionName".
        /// </summary>
        private bool GetSessionName(ref object[] args, out string sValue)
        {
            bool bRet = false;
            sValue = "";
            foreach (object arg in args)
            {
                // A null entry in args would throw here.
                string sTemp = arg.ToString();
                if (sTemp.Contains("SessionName"))
                {
                    // remove the arg name
                    sTemp = sTemp.Replace("/SessionName:", "");
                    sTemp = sTemp.Replace("\"", "");
                    sValue = sTemp;
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Applies the same matching and stripping rules to an IStringArray instead of an object
        /// array.
        /// </summary>
        private bool GetSessionName(IStringArray ipargs, out string sValue)
        {
            bool bRet = false;
            sValue = "";
            int nCount = ipargs.Count;
            for (int index = 0; index < nCount; index++)
            {
                string sTemp = ipargs.get_Element(index);
                if (sTemp.Contains("SessionName"))
                {
                    // remove the arg name
                    sTemp = sTemp.Replace("/SessionName:", "");
                    sTemp = sTemp.Replace("\"", "");
                    sValue = sTemp;
                    bRet = true;
                    break;
                }
            }
            return bRet;
        }

        /// <summary>
        /// Each change of the selected connection reloads the version list, and picking the
        /// placeholder empties it.
        /// </summary>
        private void cmbWMXWorkspaceConn_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateVersions(cmbWMXWorkspaceConn.Text);
        }

        /// <summary>
        /// Matches the workspace name case-insensitively, for example "Edits" against "EDITS", and
        /// stops at the first match. The workspace is opened at its configured version. If it is
        /// not versioned the list stays empty; otherwise every version name is listed and the first
        /// is selected.
        /// </summary>
        private void PopulateVersions(string strJTXDataWorkspaceName)
        {
            string strlblWorkspaceVersion1 = strJTXDataWorkspaceName;

            cmbRevWorkspaceVersion.Items.Clear();

            IJTXDatabaseConnectionManager jtxConnectionManager =
                   (IJTXDatabaseConnectionManager)new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection jtxDatabaseConnection = jtxConnectionManager.GetConnection(m_ipDatabase.Alias);

            for (int jtxDataWorkspaceCount = 0; jtxDataWorkspaceCount < jtxDatabaseConnection.DataWorkspaceCount; jtxDataWorkspaceCount++)
            {
                IJTXWorkspaceConfiguration jtxWorkspaceConfiguration = jtxDatabaseConnection.get_DataWorkspace(jtxDataWorkspaceCount);
                if (jtxWorkspaceConfiguration.Name.ToUpper() == strlblWorkspaceVersion1.ToUpper())
                {
                    IJTXDataWorkspaceName jtxDataWorkspaceName = m_ipDatabase.GetDataWorkspaceName(jtxWorkspaceConfiguration.DatabaseID);

                    // Both lookups use the configuration's DatabaseID, and the workspace is opened
                    // at the version the data workspace name records.
                    IWorkspace datWorkspace = m_ipDatabase.GetDataWorkspace(jtxWorkspaceConfiguration.DatabaseID, jtxDataWorkspaceName.Version);
                    IVersionedWorkspace datVersionedWorkspace = datWorkspace as IVersionedWorkspace;
                    if (datVersionedWorkspace == null)
                        break;

                    IEnumVersionInfo versions = datVersionedWorkspace.Versions;
                    // Reset puts the enumerator at its start before Next is called until it
                    // returns null.
                    versions.Reset();

                    IVersionInfo version = versions.Next();
                    while (version != null)
                    {
                        cmbRevWorkspaceVersion.Items.Add(version.VersionName);
                        version = versions.Next();
                    }
                    cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
                    break;
                }
            }
        }

        /// <summary>
        /// All three text boxes pass their key events to the same token picker helper, along with
        /// the database.
        /// </summary>
        private void txtPersonalFile_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtSessionName_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        private void txtSessionUserName_KeyDown(object sender, KeyEventArgs e)
        {
            RevUtilities.ShowTokenPickerKeyPress(m_ipDatabase, sender, e);
        }

        /// <summary>
        /// Each click passes its own picture box, whose Tag, set in the constructor, holds the text
        /// box that receives the token.
        /// </summary>
        private void picBoxTokenPickerGDB_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, picBoxTokenPickerGDB, sender, e);
        }

        private void picBoxTokenPickerSessionName_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, picBoxTokenPickerSessionName, sender, e);
        }

        private void picBoxTokenPickerSessionUserName_Click(object sender, EventArgs e)
        {
            RevUtilities.ShowTokenPickerImageClick(m_ipDatabase, picBoxTokenPickerSessionUserName, sender, e);
        }


        /// <summary>
        /// Each token picker image is shown only while its text box has focus, from Enter until
        /// Leave.
        /// </summary>
        private void txtPersonalFile_Enter(object sender, EventArgs e)
        {
            this.picBoxTokenPickerGDB.Visible = true;
        }

        private void txtPersonalFile_Leave(object sender, EventArgs e)
        {
            this.picBoxTokenPickerGDB.Visible = false;
        }

        private void txtSessionName_Enter(object sender, EventArgs e)
        {
            this.picBoxTokenPickerSessionName.Visible = true;
        }

        private void txtSessionName_Leave(object sender, EventArgs e)
        {
            this.picBoxTokenPickerSessionName.Visible = false;
        }
        private void txtSessionUserName_Leave(object sender, EventArgs e)
        {
            this.picBoxTokenPickerSessionUserName.Visible = false;
        }

        private void txtSessionUserName_Enter(object sender, EventArgs e)
        {
            this.picBoxTokenPickerSessionUserName.Visible = true;
        }

        /// <summary>
        /// Releases the designer's component container when disposing is true, then lets the base
        /// form dispose its controls.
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
        /// Layout, text and images come from the form's resources through ApplyResources, and every
        /// event handler in this form is wired here. Layout is suspended while controls are added
        /// and then resumed.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateReviewerSessionForm));
            this.RevSessionNameGroupBox = new GroupBox();
            this.lblSessionName = new Label();
            this.picBoxTokenPickerSessionName = new PictureBox();
            this.picBoxTokenPickerSessionUserName = new PictureBox();
            this.txtSessionName = new TextBox();
            this.chkNotStoreGeometry = new CheckBox();
            this.cmbCheckDuplicate = new ComboBox();
            this.label1 = new Label();
            this.lblSessionUserName = new Label();
            this.txtSessionUserName = new TextBox();
            this.cmbWMXWorkspaceConn = new ComboBox();
            this.txtPersonalFile = new TextBox();
            this.rbPersonalFile = new RadioButton();
            this.rbWMXConnection = new RadioButton();
            this.rbSameAsJobWS = new RadioButton();
            this.btnBrowse = new Button();
            this.cmbRevWorkspaceVersion = new ComboBox();
            this.btnOk = new Button();
            this.btnCancel = new Button();
            this.grpResultsWorkspace = new GroupBox();
            this.picBoxTokenPickerGDB = new PictureBox();
            this.lblWorkspaceVersionDataConnection = new Label();
            this.lblWorkspaceVersion = new Label();
            this.cmbJobDataRevWorkspaceVersion = new ComboBox();
            this.RevSessionNameGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerSessionName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerSessionUserName)).BeginInit();
            this.grpResultsWorkspace.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerGDB)).BeginInit();
            this.SuspendLayout();
            // 
            // RevSessionNameGroupBox
            // 
            resources.ApplyResources(this.RevSessionNameGroupBox, "RevSessionNameGroupBox");
            this.RevSessionNameGroupBox.Controls.Add(this.lblSessionName);
            this.RevSessionNameGroupBox.Controls.Add(this.picBoxTokenPickerSessionName);
            this.RevSessionNameGroupBox.Controls.Add(this.picBoxTokenPickerSessionUserName);
            this.RevSessionNameGroupBox.Controls.Add(this.txtSessionName);
            this.RevSessionNameGroupBox.Controls.Add(this.chkNotStoreGeometry);
            this.RevSessionNameGroupBox.Controls.Add(this.cmbCheckDuplicate);
            this.RevSessionNameGroupBox.Controls.Add(this.label1);
            this.RevSessionNameGroupBox.Controls.Add(this.lblSessionUserName);
            this.RevSessionNameGroupBox.Controls.Add(this.txtSessionUserName);
            this.RevSessionNameGroupBox.Name = "RevSessionNameGroupBox";
            this.RevSessionNameGroupBox.TabStop = false;
            // 
            // lblSessionName
            // 
            resources.ApplyResources(this.lblSessionName, "lblSessionName");
            this.lblSessionName.Name = "lblSessionName";
            // 
            // picBoxTokenPickerSessionName
            // 
            this.picBoxTokenPickerSessionName.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.picBoxTokenPickerSessionName, "picBoxTokenPickerSessionName");
            this.picBoxTokenPickerSessionName.Name = "picBoxTokenPickerSessionName";
            this.picBoxTokenPickerSessionName.TabStop = false;
            this.picBoxTokenPickerSessionName.Click += new EventHandler(this.picBoxTokenPickerSessionName_Click);
            // 
            // picBoxTokenPickerSessionUserName
            // 
            this.picBoxTokenPickerSessionUserName.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.picBoxTokenPickerSessionUserName, "picBoxTokenPickerSessionUserName");
            this.picBoxTokenPickerSessionUserName.Name = "picBoxTokenPickerSessionUserName";
            this.picBoxTokenPickerSessionUserName.TabStop = false;
            this.picBoxTokenPickerSessionUserName.Click += new EventHandler(this.picBoxTokenPickerSessionUserName_Click);
            // 
            // txtSessionName
            // 
            resources.ApplyResources(this.txtSessionName, "txtSessionName");
            this.txtSessionName.Name = "txtSessionName";
            this.txtSessionName.Enter += new EventHandler(this.txtSessionName_Enter);
            this.txtSessionName.KeyDown += new KeyEventHandler(this.txtSessionName_KeyDown);
            this.txtSessionName.Leave += new EventHandler(this.txtSessionName_Leave);
            // 
            // chkNotStoreGeometry
            // 
            resources.ApplyResources(this.chkNotStoreGeometry, "chkNotStoreGeometry");
            this.chkNotStoreGeometry.Name = "chkNotStoreGeometry";
            this.chkNotStoreGeometry.UseVisualStyleBackColor = true;
            // 
            // cmbCheckDuplicate
            // 
            resources.ApplyResources(this.cmbCheckDuplicate, "cmbCheckDuplicate");
            this.cmbCheckDuplicate.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbCheckDuplicate.FormattingEnabled = true;
            this.cmbCheckDuplicate.Name = "cmbCheckDuplicate";
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // lblSessionUserName
            // 
            resources.ApplyResources(this.lblSessionUserName, "lblSessionUserName");
            this.lblSessionUserName.Name = "lblSessionUserName";
            // 
            // txtSessionUserName
            // 
            resources.ApplyResources(this.txtSessionUserName, "txtSessionUserName");
            this.txtSessionUserName.Name = "txtSessionUserName";
            this.txtSessionUserName.Enter += new EventHandler(this.txtSessionUserName_Enter);
            this.txtSessionUserName.KeyDown += new KeyEventHandler(this.txtSessionUserName_KeyDown);
            this.txtSessionUserName.Leave += new EventHandler(this.txtSessionUserName_Leave);
            // 
            // cmbWMXWorkspaceConn
            // 
            resources.ApplyResources(this.cmbWMXWorkspaceConn, "cmbWMXWorkspaceConn");
            this.cmbWMXWorkspaceConn.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbWMXWorkspaceConn.FormattingEnabled = true;
            this.cmbWMXWorkspaceConn.Name = "cmbWMXWorkspaceConn";
            this.cmbWMXWorkspaceConn.SelectedIndexChanged += new EventHandler(this.cmbWMXWorkspaceConn_SelectedIndexChanged);
            // 
            // txtPersonalFile
            // 
            resources.ApplyResources(this.txtPersonalFile, "txtPersonalFile");
            this.txtPersonalFile.BackColor = Color.White;
            this.txtPersonalFile.Name = "txtPersonalFile";
            this.txtPersonalFile.Enter += new EventHandler(this.txtPersonalFile_Enter);
            this.txtPersonalFile.KeyDown += new KeyEventHandler(this.txtPersonalFile_KeyDown);
            this.txtPersonalFile.Leave += new EventHandler(this.txtPersonalFile_Leave);
            // 
            // rbPersonalFile
            // 
            resources.ApplyResources(this.rbPersonalFile, "rbPersonalFile");
            this.rbPersonalFile.Name = "rbPersonalFile";
            this.rbPersonalFile.TabStop = true;
            this.rbPersonalFile.UseVisualStyleBackColor = true;
            this.rbPersonalFile.CheckedChanged += new EventHandler(this.rbPersonalFile_CheckedChanged);
            // 
            // rbWMXConnection
            // 
            resources.ApplyResources(this.rbWMXConnection, "rbWMXConnection");
            this.rbWMXConnection.Name = "rbWMXConnection";
            this.rbWMXConnection.TabStop = true;
            this.rbWMXConnection.UseVisualStyleBackColor = true;
            this.rbWMXConnection.CheckedChanged += new EventHandler(this.rbWMXConnection_CheckedChanged);
            // 
            // rbSameAsJobWS
            // 
            resources.ApplyResources(this.rbSameAsJobWS, "rbSameAsJobWS");
            this.rbSameAsJobWS.Name = "rbSameAsJobWS";
            this.rbSameAsJobWS.TabStop = true;
            this.rbSameAsJobWS.UseVisualStyleBackColor = true;
            this.rbSameAsJobWS.CheckedChanged += new EventHandler(this.rbSameAsJobWS_CheckedChanged);
            // 
            // btnBrowse
            // 
            resources.ApplyResources(this.btnBrowse, "btnBrowse");
            this.btnBrowse.Name = "btnBrowse";
            this.btnBrowse.UseVisualStyleBackColor = true;
            this.btnBrowse.Click += new EventHandler(this.btnBrowse_Click);
            // 
            // cmbRevWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbRevWorkspaceVersion, "cmbRevWorkspaceVersion");
            this.cmbRevWorkspaceVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbRevWorkspaceVersion.FormattingEnabled = true;
            this.cmbRevWorkspaceVersion.Name = "cmbRevWorkspaceVersion";
            // 
            // btnOk
            // 
            resources.ApplyResources(this.btnOk, "btnOk");
            this.btnOk.Name = "btnOk";
            this.btnOk.UseVisualStyleBackColor = true;
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            resources.ApplyResources(this.btnCancel, "btnCancel");
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            // 
            // grpResultsWorkspace
            // 
            resources.ApplyResources(this.grpResultsWorkspace, "grpResultsWorkspace");
            this.grpResultsWorkspace.Controls.Add(this.picBoxTokenPickerGDB);
            this.grpResultsWorkspace.Controls.Add(this.lblWorkspaceVersionDataConnection);
            this.grpResultsWorkspace.Controls.Add(this.lblWorkspaceVersion);
            this.grpResultsWorkspace.Controls.Add(this.txtPersonalFile);
            this.grpResultsWorkspace.Controls.Add(this.rbPersonalFile);
            this.grpResultsWorkspace.Controls.Add(this.cmbRevWorkspaceVersion);
            this.grpResultsWorkspace.Controls.Add(this.btnBrowse);
            this.grpResultsWorkspace.Controls.Add(this.cmbWMXWorkspaceConn);
            this.grpResultsWorkspace.Controls.Add(this.cmbJobDataRevWorkspaceVersion);
            this.grpResultsWorkspace.Controls.Add(this.rbSameAsJobWS);
            this.grpResultsWorkspace.Controls.Add(this.rbWMXConnection);
            this.grpResultsWorkspace.Name = "grpResultsWorkspace";
            this.grpResultsWorkspace.TabStop = false;
            // 
            // picBoxTokenPickerGDB
            // 
            this.picBoxTokenPickerGDB.Image = CustomStepsResource.TokenBuilder;
            resources.ApplyResources(this.picBoxTokenPickerGDB, "picBoxTokenPickerGDB");
            this.picBoxTokenPickerGDB.Name = "picBoxTokenPickerGDB";
            this.picBoxTokenPickerGDB.TabStop = false;
            this.picBoxTokenPickerGDB.Tag = "";
            this.picBoxTokenPickerGDB.Click += new EventHandler(this.picBoxTokenPickerGDB_Click);
            // 
            // lblWorkspaceVersionDataConnection
            // 
            resources.ApplyResources(this.lblWorkspaceVersionDataConnection, "lblWorkspaceVersionDataConnection");
            this.lblWorkspaceVersionDataConnection.Name = "lblWorkspaceVersionDataConnection";
            // 
            // lblWorkspaceVersion
            // 
            resources.ApplyResources(this.lblWorkspaceVersion, "lblWorkspaceVersion");
            this.lblWorkspaceVersion.Name = "lblWorkspaceVersion";
            // 
            // cmbJobDataRevWorkspaceVersion
            // 
            resources.ApplyResources(this.cmbJobDataRevWorkspaceVersion, "cmbJobDataRevWorkspaceVersion");
            this.cmbJobDataRevWorkspaceVersion.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbJobDataRevWorkspaceVersion.FormattingEnabled = true;
            this.cmbJobDataRevWorkspaceVersion.Name = "cmbJobDataRevWorkspaceVersion";
            // 
            // CreateReviewerSessionForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.grpResultsWorkspace);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.RevSessionNameGroupBox);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateReviewerSessionForm";
            this.ShowIcon = false;
            this.RevSessionNameGroupBox.ResumeLayout(false);
            this.RevSessionNameGroupBox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerSessionName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerSessionUserName)).EndInit();
            this.grpResultsWorkspace.ResumeLayout(false);
            this.grpResultsWorkspace.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picBoxTokenPickerGDB)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
