/*
 * Builds the arguments for a step that creates a reviewer session, using a modal dialog. The
 * dialog asks for a session name, the source of the reviewer workspace and a version. The source
 * is one of three choices: the job's own data workspace, a named data workspace connection from
 * the job database, or a personal or file workspace path. ShowDialog first fills the connection
 * list, then sets the controls from the incoming argument strings. The flag names for those
 * strings come from m_expectedArgs. It then blocks until btnOk_Click or btnCancel_Click hides the
 * form, and returns whatever btnOk_Click stored in m_Arguments. The three radio-button handlers
 * and the connection combo handler keep control enablement and the version list consistent with
 * the chosen source. The token helpers check bracketed tokens such as [JOB:12] inside a string.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using ESRI.ArcGIS.Geodatabase;

using ESRI.ArcGIS.JTX;
using ESRI.ArcGIS.JTX.CommonUtilities;

using ESRI.ArcGIS.esriSystem;

using ESRI.Production.Engine;

namespace ESRI.Production.CustomSteps.Engine
{
    public partial class CreateReviewerSessionForm : Form
    {
        /// <summary>
        /// Output arguments, filled only by btnOk_Click, which empties the list first. After a
        /// Cancel with no earlier OK it is still empty, so argsOut has no elements.
        /// </summary>
        private System.Collections.Generic.List<object> m_Arguments = new System.Collections.Generic.List<object>();

        /// <summary>
        /// Maps each CreateReviewerSession.Args value to its flag name in the argument strings. It
        /// is indexed directly, so SessionName, WMXDW, InJobDW, ReviewWS and RevWSVersion must all
        /// be present, or the indexer throws KeyNotFoundException.
        /// </summary>
        Dictionary<CreateReviewerSession.Args, string> m_expectedArgs;
        /// <summary>
        /// Set with an 'as' cast, so the database passed in must implement IJTXDatabase2. Every
        /// later lookup (JobManager, Alias, GetDataWorkspace) goes through this field.
        /// </summary>
        IJTXDatabase2 m_ipDatabase;

        public CreateReviewerSessionForm(IJTXDatabase database, Dictionary<CreateReviewerSession.Args, string> expectedArgs)
        {
            InitializeComponent();
            m_expectedArgs = expectedArgs;

            m_ipDatabase = database as IJTXDatabase2;
        }

        /// <summary>
        /// The connection list is filled before the arguments are read, so the Contains checks
        /// below can match a connection name. The workspace flags are tried in priority order
        /// WMXDW, InJobDW, ReviewWS, and the first one found decides the source. The version flag
        /// is applied last because each source branch rebuilds the version list.
        /// </summary>
        public DialogResult ShowDialog(object[] argsIn, out object[] argsOut)
        {
            //Populate data workspace list and versions for each data workspace
            PopulateDataWorkspaceLists();

            //Populate session name if SessionName flag is defined
            string strSessionName;
            // GetSessionName matches the raw string "SessionName", not the configured flag name
            // from m_expectedArgs.
            if (GetSessionName(ref argsIn, out strSessionName))
                txtSessionName.Text = strSessionName;
            //Populate Review workspace source from defined flag arguments
            string argWS;
            // Setting Checked fires rbWMXConnection_CheckedChanged, which empties the version
            // list. Setting cmbWMXWorkspaceConn.Text to a listed name fires
            // cmbWMXWorkspaceConn_SelectedIndexChanged, so the versions can be filled twice.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CreateReviewerSession.Args.WMXDW], true, out argWS))
            {
                rbWMXConnection.Checked = true;
                cmbWMXWorkspaceConn.Enabled = true;
                if (cmbWMXWorkspaceConn.Items.Contains(argWS))
                    cmbWMXWorkspaceConn.Text = argWS;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                btnBrowse.Enabled = false;

                cmbRevWorkspaceVersion.Enabled = true;
                // If argWS is not a configured connection name, the combo keeps its placeholder
                // and PopulateVersions finds no match. Only the two tokens are listed, and the
                // next two lines remove them, which leaves the version list empty.
                PopulateVersions(argWS);
                // Job version tokens only make sense when the reviewer workspace is the job's own
                // workspace, so a named connection offers real version names only.
                cmbRevWorkspaceVersion.Items.Remove(CustomStepsResource.JobVersionToken);
                cmbRevWorkspaceVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);           
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CreateReviewerSession.Args.InJobDW], true, out argWS))
            {
                // Checking the button runs rbSameAsJobWS_CheckedChanged, which selects the first
                // token. This branch then clears and re-adds the tokens without selecting one.
                // Unless the RevWSVersion flag chooses a version below, the version combo starts
                // blank and OK asks for a version.
                rbSameAsJobWS.Checked = true;
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();

                cmbWMXWorkspaceConn.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                btnBrowse.Enabled = false;
                cmbRevWorkspaceVersion.Enabled = true;
                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
            }
            else if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CreateReviewerSession.Args.ReviewWS], true, out argWS))
            {
                // A file workspace has no versions, so the version list is cleared and disabled.
                // Any RevWSVersion flag below then finds nothing to select, and OK adds no version
                // argument.
                rbPersonalFile.Checked = true;
                txtPersonalFile.Enabled = true;
                txtPersonalFile.BackColor = System.Drawing.Color.White;
                txtPersonalFile.Text = argWS;
                btnBrowse.Enabled = true;

                // The connection combo is reset to index 0, the placeholder entry, so a later
                // switch to the connection option needs a fresh pick.
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();

                cmbWMXWorkspaceConn.Enabled = false;
                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;
            }
            else //default - sameAsJobWS
            {
                // With none of the three workspace flags present, the job's own workspace is used
                // and the first token, JobVersionToken, is preselected.
                rbSameAsJobWS.Checked = true;
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();

                cmbWMXWorkspaceConn.Enabled = false;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                btnBrowse.Enabled = false;
                cmbRevWorkspaceVersion.Enabled = true;
                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
            }

            //Populate version from defined flag arguments
            string argVersion;
            // A version that is not in the current list falls back to the first item. For a file
            // workspace the list is empty, so nothing changes.
            if (StepUtilities.GetArgument(ref argsIn, m_expectedArgs[CreateReviewerSession.Args.RevWSVersion], false, out argVersion))
            {
                if (cmbRevWorkspaceVersion.Items.Contains(argVersion))
                    cmbRevWorkspaceVersion.Text = argVersion;
                else if (cmbRevWorkspaceVersion.Items.Count > 0)
                    cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
            }

            // Blocks until an OK or Cancel handler hides the form. The arguments are copied into
            // an array only after that, so argsOut reflects the last successful OK.
            base.ShowDialog();
            argsOut = m_Arguments.ToArray();
            return this.DialogResult;
        }

        /// <summary>
        /// txtPersonalFile is read-only, so this browse dialog and the ReviewWS argument are the
        /// only ways to set the path. A null or empty result keeps the previous path.
        /// </summary>
        private void btnBrowse_Click(object sender, EventArgs e)
        {
            string strSelectedWorkspace = RevUtilities.GetSelectedWorkspaceFromGxDialog();
            if (!string.IsNullOrEmpty(strSelectedWorkspace))
            {
                txtPersonalFile.Text = strSelectedWorkspace;
            }
        }

        /// <summary>
        /// Runs only for the button that became checked, because unchecking also raises
        /// CheckedChanged. The version list is rebuilt with just the two job tokens and the first
        /// is selected.
        /// </summary>
        private void rbSameAsJobWS_CheckedChanged(object sender, EventArgs e)
        {
            if (rbSameAsJobWS.Checked)
            {
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();

                cmbWMXWorkspaceConn.Enabled = false;
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                txtPersonalFile.Text = "";
                btnBrowse.Enabled = false;
                cmbRevWorkspaceVersion.Enabled = true;
                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
                cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);
                cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
            }
        }

        /// <summary>
        /// The version list is emptied but not refilled here. Versions appear once the user picks a
        /// connection and cmbWMXWorkspaceConn_SelectedIndexChanged runs PopulateVersions.
        /// </summary>
        private void rbWMXConnection_CheckedChanged(object sender, EventArgs e)
        {
            if (rbWMXConnection.Checked)
            {
                cmbWMXWorkspaceConn.Enabled = true;
                txtPersonalFile.Text = "";
                txtPersonalFile.Enabled = false;
                txtPersonalFile.BackColor = System.Drawing.SystemColors.Control;
                btnBrowse.Enabled = false;
                cmbRevWorkspaceVersion.Enabled = true;
                cmbRevWorkspaceVersion.Items.Clear();
            }
        }

        /// <summary>
        /// A file workspace carries no version, so the version combo is emptied and disabled.
        /// btnOk_Click then adds no version argument.
        /// </summary>
        private void rbPersonalFile_CheckedChanged(object sender, EventArgs e)
        {
            if (rbPersonalFile.Checked)
            {
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                    cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();
                cmbWMXWorkspaceConn.Enabled = false;
                txtPersonalFile.Enabled = true;
                txtPersonalFile.BackColor = System.Drawing.Color.White;
                btnBrowse.Enabled = true;
                cmbRevWorkspaceVersion.Items.Clear();
                cmbRevWorkspaceVersion.Enabled = false;
            }
        }

        /// <summary>
        /// Leaves m_Arguments as it was. ShowDialog returns Cancel together with any arguments from
        /// an earlier OK.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Hide();
        }

        /// <summary>
        /// Checks run in order: session name, then the chosen source, then the version. A failed
        /// check shows a message and returns without hiding the form, so the user can correct the
        /// entry and press OK again.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            IJTXJobManager ipJTXJobManager = m_ipDatabase.JobManager;
            var ipRevSessionManager = new RevSessionManagerClass();

            //Reviewer Session Name

            if (string.IsNullOrEmpty(txtSessionName.Text))
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }

            // Empties arguments from any earlier OK attempt so they do not pile up across presses.
            while (m_Arguments.Count > 0)
                m_Arguments.RemoveAt(0);

            if (txtSessionName.Text != "")
            {
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CreateReviewerSession.Args.SessionName], txtSessionName.Text));
            }
            else
            {
                System.Windows.Forms.MessageBox.Show(CustomStepsResource.EnterSessionName);
                return;
            }
            //Reviewer Workspace Source
            if (rbSameAsJobWS.Checked)
            {
                // InJobDW is a flag with no value. The job's own workspace still needs a version,
                // usually one of the two job tokens.
                m_Arguments.Add(StepUtilities.CreateFlagArgument(m_expectedArgs[CreateReviewerSession.Args.InJobDW]));
                if (string.IsNullOrEmpty(cmbRevWorkspaceVersion.Text))
                {
                    System.Windows.Forms.MessageBox.Show(CustomStepsResource.ErrorEnterRevWSVersionName);
                    return;
                }
            }

            if (rbWMXConnection.Checked)
            {
                // Index 0 is the CmbSelectDataWS placeholder added by PopulateDataWorkspaceLists.
                // If the text equals it, no real connection is chosen. An empty list, with not
                // even the placeholder, is rejected the same way.
                if (cmbWMXWorkspaceConn.Items.Count > 0)
                {
                    if (cmbWMXWorkspaceConn.Text == cmbWMXWorkspaceConn.Items[0].ToString())
                    {
                        System.Windows.Forms.MessageBox.Show(CustomStepsResource.SelectWMXDataConnection);
                        return;
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show(CustomStepsResource.SelectWMXDataConnection);
                    return;
                }
                if (string.IsNullOrEmpty(cmbRevWorkspaceVersion.Text))
                {
                    System.Windows.Forms.MessageBox.Show(CustomStepsResource.ErrorEnterRevWSVersionName);
                    return;
                }

                // The combo is a DropDownList and its text is not the placeholder, so SelectedItem
                // is a real connection name taken from the database configuration.
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CreateReviewerSession.Args.WMXDW], cmbWMXWorkspaceConn.SelectedItem.ToString()));
            }

            if (rbPersonalFile.Checked)
            {
                // The path box is filled only by btnBrowse_Click or the ReviewWS argument. Empty
                // here means no workspace was chosen.
                if (string.IsNullOrEmpty(txtPersonalFile.Text))
                {
                    System.Windows.Forms.MessageBox.Show(CustomStepsResource.SelectPersonalOrFileWS);
                    return;
                }

                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CreateReviewerSession.Args.ReviewWS], txtPersonalFile.Text));
            }

            //Reviewer Workspace Version
            if (!string.IsNullOrEmpty(cmbRevWorkspaceVersion.Text))
            {
                // Added for whichever source has a version selected. For a file workspace the list
                // is empty, so no version argument is written.
                m_Arguments.Add(StepUtilities.CreateSingleArgument(m_expectedArgs[CreateReviewerSession.Args.RevWSVersion], cmbRevWorkspaceVersion.Text));
            }

            this.DialogResult = DialogResult.OK;
            this.Hide();
        }

        /// <summary>
        /// Matches data workspace names without regard to case and returns the first match that can
        /// be opened at strDWVersion, along with its database ID. A match whose GetDataWorkspace
        /// call throws is skipped, so a later entry with the same name can still succeed. With no
        /// match, the out values stay null and "" and the method returns false.
        /// </summary>
        private bool DataWorkspaceExists(string sDWName, string strDWVersion, out IWorkspace pDataWorkspace, out string sDWID)
        {
            pDataWorkspace = null;
            sDWID = "";

            IJTXDatabase2 ipDatabase = m_ipDatabase;
            IJTXDataWorkspaceNameSet dwNameSet = ipDatabase.GetDataWorkspaceNames(null);
            for (int i = 0; i < dwNameSet.Count; i++)
            {
                if (dwNameSet[i].Name.ToUpper() == sDWName.ToUpper())
                {
                    IWorkspace ipWrkspc = null;
                    try
                    {
                        // Any exception while opening the workspace is swallowed, which leaves
                        // ipWrkspc null so the loop moves on.
                        ipWrkspc = m_ipDatabase.GetDataWorkspace(dwNameSet[i].DatabaseID, strDWVersion);
                    }
                    catch
                    { }

                    if (ipWrkspc != null)
                    {
                        pDataWorkspace = ipWrkspc;
                        sDWID = dwNameSet[i].DatabaseID;
                        return true;
                    }
                }
            }

            return false;
        }


        /// <summary>
        /// Only the token name "JOB" can succeed: its value must parse as an integer and name an
        /// existing job, and strOutValue receives that job's version name. "REVSESSION" returns
        /// false without a message, and any other name shows a message and returns false.
        /// </summary>
        private bool ValidateToken(string strTokenName, string strTokenValue, out string strOutValue)
        {
            strOutValue = "";
            if (strTokenName == "JOB")
            {
                int jobID;
                try
                {
                    jobID = System.Convert.ToInt32(strTokenValue);
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show(@"JOB token value must be an integer");
                    return false;
                }
                IJTXJobManager ipJTXJobManager = m_ipDatabase.JobManager;
                IJTXJob2 ipJTXJob = null;
                try
                {
                    // A missing job, or one that is not IJTXJob2, leaves ipJTXJob null. Reading
                    // VersionName then throws, and the catch reports the job ID as not existing.
                    ipJTXJob = ipJTXJobManager.GetJob(jobID) as IJTXJob2;
                    strOutValue = ipJTXJob.VersionName;
                }
                catch (System.Exception)
                {
                    System.Windows.Forms.MessageBox.Show("JOB token value is not valid.\nJOB ID " + strTokenValue + " does not exists");
                    return false;
                }

                if (ipJTXJob != null)
                    return true;
            }
            else if (strTokenName != "REVSESSION")
            {
                System.Windows.Forms.MessageBox.Show(strTokenName + " is not a valid token name\nThe only valid token names are [JOB:] and [REVSESSION:]");
                return false;
            }
            return false;
        }


        /// <summary>
        /// Fills the connection combo with the placeholder CmbSelectDataWS at index 0, then the
        /// data workspace names in the order the database connection lists them. It selects the
        /// placeholder, so no connection is chosen at the start.
        /// </summary>
        private void PopulateDataWorkspaceLists()
        {
            //Populate WorkspaceConn list for WMX Connection radio button
            IJTXDatabaseConnectionManager ipJTXDBConnMgr = new JTXDatabaseConnectionManagerClass();
            // The connection is looked up by the job database's alias. PopulateVersions uses the
            // same lookup, so both methods see the same list of workspaces.
            IJTXDatabaseConnection ipJTXDBConn = ipJTXDBConnMgr.GetConnection(m_ipDatabase.Alias);

            cmbWMXWorkspaceConn.Items.Clear();
            cmbWMXWorkspaceConn.Items.Add(CustomStepsResource.CmbSelectDataWS);
            for (int i = 0; i < ipJTXDBConn.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration ipWSConfig = ipJTXDBConn.get_DataWorkspace(i);
                cmbWMXWorkspaceConn.Items.Add(ipWSConfig.Name);
            }
            if (cmbWMXWorkspaceConn.Items.Count > 0)
                cmbWMXWorkspaceConn.Text = cmbWMXWorkspaceConn.Items[0].ToString();
        }


        /// <summary>
        /// Returns the first argument whose text contains "SessionName" anywhere, case-sensitively.
        /// Every "/SessionName:" and every double quote is removed from it. Example:
        /// /SessionName:"Daily Check" gives Daily Check. Without a match, sValue is "" and the
        /// result is false.
        /// </summary>
        private bool GetSessionName(ref object[] args, out string sValue)
        {
            sValue = "";
            foreach (object o in args)
            {
                string sTemp = o.ToString();
                if (sTemp.Contains("SessionName"))
                {
                    sTemp = sTemp.Replace("/SessionName:", "");
                    sTemp = sTemp.Replace("\"", "");
                    sValue = sTemp;
                    return true;
                }
            }
            return false;
        }


        /// <summary>
        /// Works in two passes. The first pulls out each [...] token from left to right. The second
        /// checks each token and replaces it with its bare ID. Example:
        /// Review_[JOB:12]_[REVSESSION:3] becomes Review_12_3 if job 12 exists and row 3 exists in
        /// GDB_REVSESSIONTABLE. Any bad token shows a message and returns "". A string with no '['
        /// comes back unchanged.
        /// </summary>
        public string SimplifyTokenString(string strInputToken, IJTXJobManager ipJTXJobManager, IRevSessionManager ipRevSessionManager, IWorkspace ipRevWorkspace)
        {
            string sStr = strInputToken;
            string outPutStr = strInputToken;
            System.Collections.ArrayList a1 = new System.Collections.ArrayList();
            if(!strInputToken.Contains("[")) return strInputToken;
            while (sStr.Contains("["))
            {
                if (sStr.Contains("]"))
                {
                    // Both positions are first occurrences in the rest of the string. For a]b[c]
                    // the ']' comes before the '[', so the string is rejected as invalid.
                    int pos1 = sStr.IndexOf("[");
                    int pos2 = sStr.IndexOf("]");
                    if (pos2 > pos1)
                    {
                        string sTempToken = sStr.Substring(pos1, pos2 - pos1 + 1);
                        a1.Add(sTempToken);
                        // Scanning resumes just past the closing bracket, so a token is never
                        // rescanned. A stray ']' after the last '[' is never checked.
                        sStr = sStr.Substring(pos2 + 1);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                        return "";
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                    return "";
                }
            }
            for (int k = 0; k < a1.Count; k++)
            {
                string strToken1 = a1[k].ToString();
                // The "[JOB:" prefix check ignores case. The ID is the text between the prefix and
                // the final character. Example: [JOB:12] has length 8, and Substring(5, 2) gives
                // "12".
                if (strToken1.Length > 5)
                {
                    if (strToken1.Substring(0, 5).ToUpper() == "[JOB:")
                    {
                        int jobID = -1;
                        IJTXJob2 ipJTXJob = null;
                        string sJOBID = strToken1.Substring(5, strToken1.Length - 6);
                        try
                        {
                            jobID = System.Convert.ToInt32(sJOBID);
                        }
                        catch (System.Exception)
                        {
                            System.Windows.Forms.MessageBox.Show(@"JOB token value must be an integer");
                            return "";
                        }
                        try
                        {
                            // Zero and negative IDs parse but are rejected with the same "must be
                            // an integer" message.
                            if (jobID > 0)
                            {
                                ipJTXJob = ipJTXJobManager.GetJob(jobID) as IJTXJob2;
                                if (ipJTXJob != null)
                                {
                                    // Replace swaps every copy of the token text. A repeated token
                                    // is resolved on its first pass, and later passes find nothing
                                    // left to replace but still check the job again.
                                    outPutStr = outPutStr.Replace(a1[k].ToString(), jobID.ToString());
                                }
                                else
                                {
                                    System.Windows.Forms.MessageBox.Show("JOB ID : " + jobID + " does not exists");
                                    return "";
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(@"JOB token value must be an integer");
                                return "";
                            }
                        }
                        catch (System.Exception)
                        {
                            System.Windows.Forms.MessageBox.Show("JOB ID : " + jobID + " does not exists");
                            return "";
                        }
                    }
                    else if (strToken1.Length > 12)
                    {
                        if (strToken1.Substring(0, 12).ToUpper() == "[REVSESSION:")
                        {
                            int revID = -1;
                            // Removes the 12-character prefix and the final ']'. Example:
                            // [REVSESSION:3] has length 14, and Substring(12, 1) gives "3".
                            string sRevID = strToken1.Substring(12, strToken1.Length - 13);
                            try
                            {
                                revID = System.Convert.ToInt32(sRevID);
                            }
                            catch (System.Exception)
                            {
                                System.Windows.Forms.MessageBox.Show(@"REVSESSION token value must be an integer");
                                return "";
                            }
                            if (revID > 0)
                            {
                                try
                                {
                                    // The reviewer workspace must support IFeatureWorkspace.
                                    // Otherwise ipFW is null, and the outer catch shows the
                                    // exception message.
                                    IFeatureWorkspace ipFW = ipRevWorkspace as IFeatureWorkspace;
                                    ITable ipTable = null;
                                    IRow ipRow = null;
                                    ipTable = ipFW.OpenTable("GDB_REVSESSIONTABLE");
                                    try
                                    {
                                        // The session ID is used as the row's object ID in the
                                        // session table. A null row or a failed lookup both report
                                        // the session as not existing.
                                        ipRow = ipTable.GetRow(revID);
                                        if (ipRow != null)
                                        {
                                            outPutStr = outPutStr.Replace(a1[k].ToString(), revID.ToString());
                                        }
                                        else
                                        {
                                            System.Windows.Forms.MessageBox.Show("Reviewer Session ID : " + revID + " does not exists");
                                            return "";
                                        }
                                    }
                                    catch (System.Exception)
                                    {
                                        System.Windows.Forms.MessageBox.Show("Reviewer Session ID : " + revID + " does not exists");
                                        return "";
                                    }
                                    ipRow = null;
                                    ipTable = null;
                                }
                                catch (System.Exception e)
                                {
                                    System.Windows.Forms.MessageBox.Show(e.Message);
                                    return "";
                                }
                            }
                            else
                            {
                                System.Windows.Forms.MessageBox.Show(@"REVSESSION token value must be an integer");
                                return "";
                            }
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                            return "";
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                        return "";
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                    return "";
                }
            }
            return outPutStr;
        }

        /// <summary>
        /// Uses the same bracket extraction as SimplifyTokenString but resolves nothing. Every
        /// token must be exactly [JOB:ID] or [REVSESSION:ID], ignoring case. The input comes back
        /// unchanged if all tokens pass, and "" after a message if any token fails.
        /// </summary>
        public string validateSessionName(string strInputToken, IJTXJobManager ipJTXJobManager, IRevSessionManager ipRevSessionManager, IWorkspace ipRevWorkspace)
        {
            string sStr = strInputToken;
            string outPutStr = strInputToken;
            System.Collections.ArrayList a1 = new System.Collections.ArrayList();
            if (!strInputToken.Contains("[")) return strInputToken;
            while (sStr.Contains("["))
            {
                if (sStr.Contains("]"))
                {
                    int pos1 = sStr.IndexOf("[");
                    int pos2 = sStr.IndexOf("]");
                    if (pos2 > pos1)
                    {
                        string sTempToken = sStr.Substring(pos1, pos2 - pos1 + 1);
                        a1.Add(sTempToken);
                        sStr = sStr.Substring(pos2 + 1);
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                        return "";
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                    return "";
                }
            }
            for (int k = 0; k < a1.Count; k++)
            {
                string strToken1 = a1[k].ToString();
                if ((strToken1.ToUpper() != "[JOB:ID]".ToUpper()) && (strToken1.ToUpper() != "[REVSESSION:ID]".ToUpper()))
                {
                    System.Windows.Forms.MessageBox.Show("Invalid token(s)");
                    return "";
                }
            }
            return outPutStr;
        }

        /// <summary>
        /// Picking the placeholder matches no workspace name, so after the tokens are removed the
        /// version list is empty and nothing is selected. Picking a real connection selects its
        /// first version, because removing the tokens took away the entry that PopulateVersions had
        /// selected.
        /// </summary>
        private void cmbWMXWorkspaceConn_SelectedIndexChanged(object sender, EventArgs e)
        {
            PopulateVersions(cmbWMXWorkspaceConn.Text);
            cmbRevWorkspaceVersion.Items.Remove(CustomStepsResource.JobVersionToken); 
            cmbRevWorkspaceVersion.Items.Remove(CustomStepsResource.JOBParentVersionToken);

            if (cmbRevWorkspaceVersion.Items.Count > 0)
                cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
        }

        /// <summary>
        /// Always lists JobVersionToken and JOBParentVersionToken first. It then adds every version
        /// of the first data workspace whose name matches ignoring case, opened at that workspace's
        /// configured version. A workspace that is not versioned adds no versions. If no name
        /// matches, only the two tokens remain and nothing is selected.
        /// </summary>
        private void PopulateVersions(string strJTXDataWorkspaceName)
        {
            string sDWName = strJTXDataWorkspaceName;
            cmbRevWorkspaceVersion.Items.Clear();
            cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JobVersionToken);
            cmbRevWorkspaceVersion.Items.Add(CustomStepsResource.JOBParentVersionToken);

            IJTXDatabaseConnectionManager ipJTXDBConnMgr = new JTXDatabaseConnectionManagerClass();
            IJTXDatabaseConnection ipJTXDBConn = ipJTXDBConnMgr.GetConnection(m_ipDatabase.Alias);
            for (int i = 0; i < ipJTXDBConn.DataWorkspaceCount; i++)
            {
                IJTXWorkspaceConfiguration ipWSConfig = ipJTXDBConn.get_DataWorkspace(i);
                if (ipWSConfig.Name.ToUpper() == sDWName.ToUpper())
                {
                    IWorkspace ipDW = null;
                    IJTXDataWorkspaceName ipDWName = m_ipDatabase.GetDataWorkspaceName(ipWSConfig.DatabaseID);
                    // The workspace is opened at the version stored in its configuration entry,
                    // and that connection is then used to list all of its versions.
                    ipDW = m_ipDatabase.GetDataWorkspace(ipWSConfig.DatabaseID, ipDWName.Version);
                    IVersionedWorkspace ipVersionedWorkspace = ipDW as IVersionedWorkspace;
                    if (ipVersionedWorkspace != null)
                    {
                        IEnumVersionInfo ipEnumVersionInfo = ipVersionedWorkspace.Versions;
                        // Reset makes sure enumeration starts at the first version before Next is
                        // called.
                        ipEnumVersionInfo.Reset();
                        IVersionInfo ipVersionInfo = ipEnumVersionInfo.Next();
                        while (ipVersionInfo != null)
                        {
                            cmbRevWorkspaceVersion.Items.Add(ipVersionInfo.VersionName);
                            ipVersionInfo = ipEnumVersionInfo.Next();

                        }
                    }
                    // Items[0] here is always JobVersionToken. Callers that remove the tokens
                    // afterwards must choose a new selection themselves.
                    cmbRevWorkspaceVersion.Text = cmbRevWorkspaceVersion.Items[0].ToString();
                    return;
                }
            }
        }

    }
}
