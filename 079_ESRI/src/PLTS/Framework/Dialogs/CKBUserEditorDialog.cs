/*
 * A WinForms dialog that lists the users of a product library's user manager in a grid, lets the
 * user add, edit and delete rows, and writes the changes back when OK is clicked. Initialize loads
 * the users into the grid. Each row is tagged with its user object, and a hidden changed flag
 * starts out false. Later cell edits set that flag. The context menu adds rows that are already
 * flagged, or moves tagged users onto a pending delete list. OK runs Commit, which checks editable
 * changed rows against Windows accounts through WMI, then creates, updates and deletes users. The
 * click handler saves the library after a successful Commit. Initialize must run before OK,
 * because Commit and the save use the manager and library it stores.
 */
using System;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using System.Management;
using System.ComponentModel;
using Infragistics.Win;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;

namespace ESRI.PLTS.Framework.Dialogs
{
    /// <summary>
    /// Exposed to COM under a fixed GUID with no generated class interface, so COM clients reach it
    /// through the interfaces it implements, such as IProductLibraryDialog.
    /// </summary>
    [System.Runtime.InteropServices.GuidAttribute("BD8F96F4-B578-4c4f-AC57-F7FC7DB7FE73")]
    [System.Runtime.InteropServices.ComVisible(true)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class CKBUserEditorDialog : BaseDialog, ESRI.Production.Desktop.IProductLibraryDialog
    {
        #region Class Definitions

        /// <summary>
        /// Outcome of Commit. The OK handler returns early on an error, saves on success, and
        /// treats no changes as a cancel.
        /// </summary>
        protected enum pltsCommitResult
        {
            pltsCRNoChanges = 0,
            pltsCRSuccess = 1,
            pltsCRError = 2,
            // The same value under the name the permissions dialog uses.
            pltsCRNoValuesChanged = pltsCRNoChanges
        }

        #endregion

        #region Class Data

        /// <summary>
        /// Names given to the context menu items. ItemClicked switches on them and MouseUp looks up
        /// the Delete item by its name, so each must match its item and the two must differ.
        /// </summary>
        protected const string c_strNewUser = "oNewUserButton";
        protected const string c_strDeleteUser = "oDeleteUserButton";

        /// <summary>
        /// True only while Initialize fills the grid, so that CellValueChanged does not flag loaded
        /// rows as changed.
        /// </summary>
        protected bool m_bIsInitializing;
        /// <summary>
        /// Users whose rows were deleted in the grid. The manager deletes them only in Commit.
        /// Initialize and a non-error OK clear the list.
        /// </summary>
        protected List<ICKBUser> m_oDelsUserList;

        protected ICKBUserManager m_ipCKBUserManager;
        /// <summary>
        /// Result of the last mouse-up hit test. Delete uses it when no whole row is selected; it
        /// is null until the first mouse-up.
        /// </summary>
        protected DataGridView.HitTestInfo m_oHitTestInfo;
        protected IProductLibrary m_ipProductLibrary;
        protected IDictionary<string, bool> m_ipDictWindowsUsers;

        #endregion

        #region Designer Data

        private System.ComponentModel.IContainer components;
        protected System.Windows.Forms.SplitContainer m_oAllSplitContainer;
        protected System.Windows.Forms.Label m_oLabel;
        protected System.Windows.Forms.DataGridView m_oDataGridView;
        protected System.Windows.Forms.SplitContainer m_oInnerSplitContainer;
        protected System.Windows.Forms.Button m_oCancelButton;
        protected System.Windows.Forms.Button m_oOKButton;
        protected System.Windows.Forms.ContextMenuStrip m_oContextMenuStrip;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colFirstName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colLastName;
        protected System.Windows.Forms.DataGridViewTextBoxColumn colUserName;
        /// <summary>
        /// Hidden check column that holds each row's changed flag. CheckForErrors and Commit act
        /// only on rows where it is true.
        /// </summary>
        protected System.Windows.Forms.DataGridViewCheckBoxColumn colRowChanged;

        #endregion

        #region Class Constructor

        /// <summary>
        /// Builds the two context menu items in code and attaches the menu to the grid. Exceptions
        /// go to ExceptionHandler instead of propagating out of the constructor.
        /// </summary>
        public CKBUserEditorDialog()
        {
            try
            {
                InitializeComponent();

                this.DialogText = FrameworkDesktop.CKBUserDialog;

                m_bIsInitializing = false;
                m_oDelsUserList = new List<ICKBUser>();

                // create context menu items
                ToolStripItem oMenuItem1 = new ToolStripMenuItem(FrameworkDesktop.CKBUserNew);
                oMenuItem1.Name = c_strNewUser;
                m_oContextMenuStrip.Items.Add(oMenuItem1);

                ToolStripItem oMenuItem2 = new ToolStripMenuItem(FrameworkDesktop.CKBUserDelete);
                oMenuItem2.Name = c_strDeleteUser;
                m_oContextMenuStrip.Items.Add(oMenuItem2);

                m_oContextMenuStrip.RenderMode = ToolStripRenderMode.System;
                m_oContextMenuStrip.BackColor = System.Drawing.SystemColors.Control;

                m_oDataGridView.ContextMenuStrip = m_oContextMenuStrip;
            }
            catch (System.Exception err)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, err);
            }
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Does nothing when the library is null or its PLEnvironment component has no user
        /// manager. In that case the manager field keeps its earlier value, which is null on first
        /// use.
        /// </summary>
        public void Initialize(IProductLibrary ipProductLibrary)
        {
            try
            {
                m_ipProductLibrary = ipProductLibrary;
                if (m_ipProductLibrary != null &&
                    (m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBUserManager != null)
                {
                    m_ipCKBUserManager = (m_ipProductLibrary.FindComponentByName("PLEnvironment") as IPLEnvironment).CKBUserManager;

                    // Clearing both the pending deletes and the rows lets a repeated Initialize
                    // reload from scratch without applying stale deletions.
                    m_oDelsUserList.Clear();

                    m_oDataGridView.Rows.Clear();
                    ICKBUserCollection ipUserCollection = m_ipCKBUserManager.GetAll();
                    if (ipUserCollection != null)
                    {
                        m_bIsInitializing = true;

                        // add the users into the DataGridView
                        int iRow = -1;
                        ICKBUser ipUser = null;
                        for (int i = 0; i < ipUserCollection.Count; i++)
                        {
                            ipUser = ipUserCollection.Item(i);
                            iRow = m_oDataGridView.Rows.Add();
                            m_oDataGridView["colFirstName", iRow].Value = ipUser.FirstName;
                            m_oDataGridView["colLastName", iRow].Value = ipUser.LastName;
                            m_oDataGridView["colUserName", iRow].Value = ipUser.UserName;
                            m_oDataGridView["colRowChanged", iRow].Value = false;
                            // The tag tells Commit to update this user instead of creating one,
                            // and lets Delete queue the user for removal.
                            m_oDataGridView.Rows[iRow].Tag = ipUser;
                        }

                        m_bIsInitializing = false;
                    }
                    // Sorting happens after loading; each row carries its user in Tag, so
                    // reordering keeps rows and users paired.
                    m_oDataGridView.Sort(colFirstName, ListSortDirection.Ascending);
                }
            }
            catch (System.Exception Ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, Ex);
            }
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// An error result leaves the dialog open so the user can correct the grid. Success saves
        /// the library and returns OK. No changes closes the dialog with Cancel.
        /// </summary>
        protected virtual void m_oOKButton_Click(object sender, EventArgs e)
        {
            // reset the cancel flag
            m_blnWasCanceled = false;

            pltsCommitResult iResult = Commit();
            if (iResult == pltsCommitResult.pltsCRError)
            {
                return;
            }
            else if (iResult == pltsCommitResult.pltsCRSuccess)
            {
                // save the product library
                m_ipProductLibrary.Save(null, null);
            }

            // set the dialog's return
            this.DialogResult = iResult == pltsCommitResult.pltsCRSuccess ? DialogResult.OK : DialogResult.Cancel;

            // Cleared so that already-applied deletions cannot be sent to the manager again.
            m_oDelsUserList.Clear();

            // close the dialog
            this.Close();
        }

        /// <summary>
        /// Closes without calling Commit, so grid edits and pending deletions never reach the
        /// manager.
        /// </summary>
        protected virtual void m_oCancelButton_Click(object sender, EventArgs e)
        {
            // set the cancel flag
            m_blnWasCanceled = true;

            // set the dialog's return
            this.DialogResult = DialogResult.Cancel;

            // close the dialog
            this.Close();
        }

        /// <summary>
        /// Starts editing on a single click instead of needing a second click or a keystroke.
        /// </summary>
        void m_oDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (m_oDataGridView.RowCount > 0)
            {
                // put the current cell into edit mode
                m_oDataGridView.BeginEdit(true);
            }
        }

        /// <summary>
        /// Any value change after loading marks its row, including the changed-flag cell itself
        /// when a new row is flagged; that change sets the same value again.
        /// </summary>
        void m_oDataGridView_CellValueChanged(object sender, DataGridViewCellEventArgs e)
        {
            if (m_bIsInitializing == false)
            {
                m_oDataGridView["colRowChanged", e.RowIndex].Value = true;
            }
        }

        /// <summary>
        /// EndEdit runs first so that an open cell edit is committed, and its row flagged, before
        /// rows are added or removed.
        /// </summary>
        protected virtual void m_oContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // get if we are related to an selection
            m_oDataGridView.EndEdit();
            bool blnIsSelected = m_oDataGridView.SelectedRows.Count > 0;

            int iRowIndex = -1;
            ICKBUser ipUser = null;

            switch (e.ClickedItem.Name)
            {
                // The new row has no Tag and is flagged, so Commit will create a user for it. Its
                // cells stay null, so CheckForErrors rejects it until all three are filled.
                case c_strNewUser:
                    iRowIndex = m_oDataGridView.Rows.Add();
                    m_oDataGridView["colRowChanged", iRowIndex].Value = true;
                    break;
                // Selected rows take priority; only when none are selected is the row under the
                // last right-click removed, and only if that click landed on a cell.
                case c_strDeleteUser:
                    // delete off the items
                    if (blnIsSelected)
                    {
                        // delete all selected rows
                        foreach (DataGridViewRow oRow in m_oDataGridView.SelectedRows)
                        {
                            // Untagged rows were never saved, so they are simply removed with
                            // nothing queued.
                            ipUser = oRow.Tag as ICKBUser;
                            if (ipUser != null)
                            {
                                m_oDelsUserList.Add(ipUser);
                            }

                            m_oDataGridView.Rows.Remove(oRow);
                        }
                    }
                    else if (m_oHitTestInfo != null &&
                        m_oHitTestInfo.RowIndex >= 0 &&
                        m_oHitTestInfo.ColumnIndex >= 0)
                    {
                        ipUser = m_oDataGridView.Rows[m_oHitTestInfo.RowIndex].Tag as ICKBUser;
                        if (ipUser != null)
                        {
                            m_oDelsUserList.Add(ipUser);
                        }

                        m_oDataGridView.Rows.RemoveAt(m_oHitTestInfo.RowIndex);
                    }
                    break;
                default:
                    break;
            }
        }

        /// <summary>
        /// On a right-click, Delete is enabled only when the pointer is over a cell (column and row
        /// indexes both non-negative, so headers do not count) or at least one row is selected.
        /// </summary>
        protected virtual void m_oDataGridView_MouseUp(object sender, MouseEventArgs e)
        {
            try
            {
                // hit test the grid to see if the user clicked a cell.
                m_oHitTestInfo = m_oDataGridView.HitTest(e.X, e.Y);

                // toggle the Delete button as needed
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        // make sure we have at least one item selected
                        ToolStripItem oMenuItem = m_oContextMenuStrip.Items[c_strDeleteUser];
                        if (oMenuItem != null)
                        {
                            oMenuItem.Enabled = ((m_oHitTestInfo.ColumnIndex >= 0 && m_oHitTestInfo.RowIndex >= 0) ||
                                (m_oDataGridView.SelectedRows.Count > 0));
                        }
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception Ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, Ex);
            }
        }

        /// <summary>
        /// Backslashes are doubled before quotes are escaped, so the backslashes added for quotes
        /// are not doubled again: a"b\c becomes a\"b\\c. Null is returned unchanged.
        /// </summary>
        static string EscapeWqlValue(string strValue)
        {
            if (strValue == null)
            {
                return strValue;
            }
            return strValue.Replace("\\", "\\\\").Replace("\"", "\\\"");
        }

        /// <summary>
        /// Returns true after showing a message for the first problem found, or false when every
        /// flagged row passes. It first gathers the known domain names so that a failed account
        /// lookup can tell a bad user name from an unknown domain.
        /// </summary>
        bool CheckForErrors()
        {
            // define the windows user management query
            string strWinUserQuery = "SELECT Domain, Name FROM Win32_UserAccount WHERE Domain=\"{0}\" AND Name=\"{1}\"";

            // define the windows domain management query
            ManagementObjectSearcher ipWinDomainSearcher =
                new ManagementObjectSearcher("root\\cimv2", "SELECT Name FROM Win32_NTDomain");
            ManagementObjectCollection ipWinDomains = ipWinDomainSearcher.Get();

            IDictionary<string, bool> ipDictWinDomains = new Dictionary<string, bool>();
            string strDomain = "";
            int iPos = -1;
            foreach (ManagementObject oWinDomain in ipWinDomains)
            {
                // When the name has ": " after its first character, only the text after it is
                // kept; for example, "X: CORP" becomes "CORP".
                strDomain = oWinDomain.Properties["Name"].Value.ToString();
                iPos = strDomain.IndexOf(": ");
                if (iPos > 0)
                {
                    strDomain = strDomain.Substring(iPos + 2);
                }
                // Keys are lower-cased so the later lookup ignores case. A repeated name would
                // make Add throw, which Commit catches and reports as an error.
                ipDictWinDomains.Add(strDomain.ToLower(), true);
            }

            int iRowCount = m_oDataGridView.RowCount;
            for (int i = 0; i < iRowCount; i++)
            {
                DataGridViewRow ipRow = m_oDataGridView.Rows[i];
                // Convert.ToBoolean turns a null cell into false, so a row with no flag value
                // counts as unchanged.
                bool bRowChanged = System.Convert.ToBoolean(ipRow.Cells["colRowChanged"].Value);
                if (bRowChanged)
                {
                    // make sure we do not have any missing values
                    if (ipRow.Cells["colFirstName"].Value == null ||
                        ipRow.Cells["colLastName"].Value == null ||
                        ipRow.Cells["colUserName"].Value == null)
                    {
                        MessageBox.Show(new Win32Window(this.Handle), FrameworkDesktop.CKBUserMissingValues,
                            FrameworkDesktop.CKBUserDialog, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                        return true;
                    }

                    // split the domain part from the username
                    if (ipRow.Cells["colUserName"].ReadOnly == false)
                    {
                        string strWinUserName = ipRow.Cells["colUserName"].Value.ToString();
                        int iBackslashPos = strWinUserName.IndexOf('\\');
                        if (iBackslashPos <= 0)
                        {
                            string strMsg1 = FrameworkDesktop.CKBUserUnqualifiedName;
                            string strMsg2 = String.Format(strMsg1, strWinUserName);
                            MessageBox.Show(new Win32Window(this.Handle), strMsg2, FrameworkDesktop.CKBUserDialog, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                            return true;
                        }

                        string strWinDomain = strWinUserName.Substring(0, iBackslashPos);
                        string strUserName = strWinUserName.Substring(iBackslashPos + 1);
                        // Both parts are escaped because they are placed inside double-quoted WQL
                        // string literals.
                        string strQuery = String.Format(strWinUserQuery, EscapeWqlValue(strWinDomain), EscapeWqlValue(strUserName));

                        // check the specified user in the windows management system
                        ManagementObjectSearcher ipWinUserSearcher =
                            new ManagementObjectSearcher("root\\cimv2", strQuery);
                        ManagementObjectCollection ipWinUsers = ipWinUserSearcher.Get();

                        // No matching account. A known domain means the user name is wrong;
                        // otherwise the domain is unknown. The second case shows a warning icon
                        // but still blocks the commit.
                        if (ipWinUsers.Count == 0)
                        {
                            // is the user possibly specified incorrectly
                            if (ipDictWinDomains.ContainsKey(strWinDomain.ToLower()))
                            {
                                string strMsg1 = FrameworkDesktop.CKBUserInvalidName;
                                string strMsg2 = String.Format(strMsg1, strUserName, strWinDomain);
                                MessageBox.Show(new Win32Window(this.Handle), strMsg2, FrameworkDesktop.CKBUserDialog, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return true;
                            }
                            else
                            {
                                string strMsg1 = FrameworkDesktop.CKBUserUnknownDomain;
                                string strMsg2 = String.Format(strMsg1, strWinDomain, strUserName);
                                MessageBox.Show(new Win32Window(this.Handle), strMsg2, FrameworkDesktop.CKBUserDialog, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                                return true;
                            }
                        }

                        // make sure that the User Name is unique
                        strWinUserName = strWinUserName.ToLower();

                        int iCompareRow = 0;
                        DataGridViewRow oCompareRow = null;
                        string strComparedWinUserName = "";
                        // Each changed row is compared against every other row, ignoring
                        // case.
                        for (iCompareRow = 0; iCompareRow < iRowCount; iCompareRow++)
                        {
                            if (iCompareRow == i)
                            {
                                continue;
                            }
                            oCompareRow = m_oDataGridView.Rows[iCompareRow];
                            strComparedWinUserName = System.Convert.ToString(oCompareRow.Cells["colUserName"].Value);
                            if (strWinUserName == strComparedWinUserName.ToLower())
                            {
                                MessageBox.Show(new Win32Window(this.Handle), FrameworkDesktop.CKBUserDuplicateUserNames,
                                    FrameworkDesktop.CKBUserDialog, MessageBoxButtons.OK, MessageBoxIcon.Stop);
                                return true;
                            }
                        }
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Validation runs before any change, so nothing is written to the manager while any
        /// flagged row fails. Creates and updates happen before the queued deletions. An exception
        /// is reported and returns an error result.
        /// </summary>
        protected virtual pltsCommitResult Commit()
        {
            try
            {
                // make sure the data we changed is all valid
                bool blnError = CheckForErrors();
                if (blnError)
                {
                    return pltsCommitResult.pltsCRError;
                }

                // go through the users collection and create any new Row Changed items
                bool blnChanged = false;
                foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
                {
                    bool bRowChanged = System.Convert.ToBoolean(oRow.Cells["colRowChanged"].Value);
                    if (bRowChanged == true)
                    {
                        blnChanged = true;
                        if (oRow.Tag == null)
                        {
                            // CheckForErrors has already rejected flagged rows with null cells, so
                            // these ToString calls have values to work on.
                            string strFirstName = oRow.Cells["colFirstName"].Value.ToString();
                            string strLastName = oRow.Cells["colLastName"].Value.ToString();
                            string strUserName = oRow.Cells["colUserName"].Value.ToString();
                            // new user was added
                            ICKBUser ipUser = m_ipCKBUserManager.CreateUser(strUserName, "",
                                strUserName, strLastName, strFirstName);
                            // Tagging the row means a later Commit updates this user instead of
                            // creating it again.
                            oRow.Tag = ipUser;
                        }
                        else
                        {
                            // we chould commit the changes for this object
                            ICKBUser ipCurrUser = oRow.Tag as ICKBUser;
                            ipCurrUser.FirstName = oRow.Cells["colFirstName"].Value.ToString();
                            ipCurrUser.LastName = oRow.Cells["colLastName"].Value.ToString();
                            ipCurrUser.UserName = oRow.Cells["colUserName"].Value.ToString();
                        }
                    }
                }

                // Pending deletions count as a change even when no row is flagged, so OK still
                // saves.
                if (m_oDelsUserList.Count > 0)
                {
                    blnChanged = true;
                    foreach (ICKBUser ipUser in m_oDelsUserList)
                    {
                        if (ipUser != null)
                        {
                            m_ipCKBUserManager.DeleteUser(ipUser);
                        }
                    }
                }

                // return the value
                return blnChanged ? pltsCommitResult.pltsCRSuccess : pltsCommitResult.pltsCRNoChanges;
            }
            catch (System.Exception Ex)
            {
                ExceptionHandler.HandleException(this.GetType().Namespace, Ex);
                return pltsCommitResult.pltsCRError;
            }
        }

        #endregion

        #region Disposal Methods

        /// <summary>
        /// The designer container owns the context menu, which was created with it, so disposing it
        /// releases the menu too.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Designer Methods

        /// <summary>
        /// Outer split keeps the button panel at a fixed height, and the inner split keeps the
        /// label panel fixed. The grid disallows user row adding and deleting, so rows change only
        /// through the context menu, and the changed-flag column is hidden.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.m_oAllSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oInnerSplitContainer = new System.Windows.Forms.SplitContainer();
            this.m_oLabel = new System.Windows.Forms.Label();
            this.m_oDataGridView = new System.Windows.Forms.DataGridView();
            this.colFirstName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLastName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colUserName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRowChanged = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.m_oCancelButton = new System.Windows.Forms.Button();
            this.m_oOKButton = new System.Windows.Forms.Button();
            this.m_oContextMenuStrip = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.m_oAllSplitContainer.Panel1.SuspendLayout();
            this.m_oAllSplitContainer.Panel2.SuspendLayout();
            this.m_oAllSplitContainer.SuspendLayout();
            this.m_oInnerSplitContainer.Panel1.SuspendLayout();
            this.m_oInnerSplitContainer.Panel2.SuspendLayout();
            this.m_oInnerSplitContainer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // m_oAllSplitContainer
            // 
            this.m_oAllSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oAllSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel2;
            this.m_oAllSplitContainer.IsSplitterFixed = true;
            this.m_oAllSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_oAllSplitContainer.Name = "m_oAllSplitContainer";
            this.m_oAllSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_oAllSplitContainer.Panel1.Controls.Add(this.m_oInnerSplitContainer);
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oCancelButton);
            this.m_oAllSplitContainer.Panel2.Controls.Add(this.m_oOKButton);
            this.m_oAllSplitContainer.Size = new System.Drawing.Size(417, 311);
            this.m_oAllSplitContainer.SplitterDistance = 266;
            this.m_oAllSplitContainer.TabIndex = 0;
            // 
            // m_oInnerSplitContainer
            // 
            this.m_oInnerSplitContainer.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oInnerSplitContainer.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.m_oInnerSplitContainer.IsSplitterFixed = true;
            this.m_oInnerSplitContainer.Location = new System.Drawing.Point(0, 0);
            this.m_oInnerSplitContainer.Name = "m_oInnerSplitContainer";
            this.m_oInnerSplitContainer.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.m_oInnerSplitContainer.Panel1.Controls.Add(this.m_oLabel);
            this.m_oInnerSplitContainer.Panel1.Padding = new System.Windows.Forms.Padding(5);
            this.m_oInnerSplitContainer.Panel2.Controls.Add(this.m_oDataGridView);
            this.m_oInnerSplitContainer.Panel2.Padding = new System.Windows.Forms.Padding(5);
            this.m_oInnerSplitContainer.Size = new System.Drawing.Size(417, 266);
            this.m_oInnerSplitContainer.SplitterDistance = 32;
            this.m_oInnerSplitContainer.TabIndex = 2;
            // 
            // m_oLabel
            // 
            this.m_oLabel.AutoSize = true;
            this.m_oLabel.Location = new System.Drawing.Point(5, 9);
            this.m_oLabel.Name = "m_oLabel";
            this.m_oLabel.Size = new System.Drawing.Size(221, 13);
            this.m_oLabel.TabIndex = 0;
            this.m_oLabel.Text = "Users in the current Product Library:";
            // 
            // m_oDataGridView
            // 
            this.m_oDataGridView.AllowUserToAddRows = false;
            this.m_oDataGridView.AllowUserToDeleteRows = false;
            this.m_oDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.m_oDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.m_oDataGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
                this.colFirstName,
                this.colLastName,
                this.colUserName,
                this.colRowChanged});
            this.m_oDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.m_oDataGridView.Location = new System.Drawing.Point(5, 5);
            this.m_oDataGridView.Name = "m_oDataGridView";
            this.m_oDataGridView.Size = new System.Drawing.Size(407, 220);
            this.m_oDataGridView.TabIndex = 1;
            this.m_oDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellClick);
            this.m_oDataGridView.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.m_oDataGridView_CellValueChanged);
            this.m_oDataGridView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.m_oDataGridView_MouseUp);
            // 
            // colFirstName
            // 
            this.colFirstName.HeaderText = "First Name";
            this.colFirstName.Name = "colFirstName";
            // 
            // colLastName
            // 
            this.colLastName.HeaderText = "Last Name";
            this.colLastName.Name = "colLastName";
            // 
            // colUserName
            // 
            this.colUserName.HeaderText = "Username (Domain\\Username)";
            this.colUserName.Name = "colUserName";
            this.colUserName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colUserName.Width = 200;
            // 
            // colRowChanged
            // 
            this.colRowChanged.HeaderText = "Row Changed";
            this.colRowChanged.Name = "colRowChanged";
            this.colRowChanged.Visible = false;
            // 
            // m_oCancelButton
            // 
            this.m_oCancelButton.Location = new System.Drawing.Point(218, 10);
            this.m_oCancelButton.Name = "m_oCancelButton";
            this.m_oCancelButton.Size = new System.Drawing.Size(75, 23);
            this.m_oCancelButton.TabIndex = 3;
            this.m_oCancelButton.Text = "Cancel";
            this.m_oCancelButton.UseVisualStyleBackColor = true;
            this.m_oCancelButton.Click += new System.EventHandler(this.m_oCancelButton_Click);
            // 
            // m_oOKButton
            // 
            this.m_oOKButton.Location = new System.Drawing.Point(121, 10);
            this.m_oOKButton.Name = "m_oOKButton";
            this.m_oOKButton.Size = new System.Drawing.Size(75, 23);
            this.m_oOKButton.TabIndex = 2;
            this.m_oOKButton.Text = "OK";
            this.m_oOKButton.UseVisualStyleBackColor = true;
            this.m_oOKButton.Click += new System.EventHandler(this.m_oOKButton_Click);
            // 
            // m_oContextMenuStrip
            // 
            this.m_oContextMenuStrip.Name = "m_oContextMenuStrip";
            this.m_oContextMenuStrip.Size = new System.Drawing.Size(61, 4);
            this.m_oContextMenuStrip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.m_oContextMenuStrip_ItemClicked);
            // 
            // CKBUserEditorDialog
            // 
            this.ClientSize = new System.Drawing.Size(417, 311);
            this.Controls.Add(this.m_oAllSplitContainer);
            this.DialogText = "User Editor";
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(425, 325);
            this.Name = "CKBUserEditorDialog";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "User Editor";
            this.m_oAllSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAllSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAllSplitContainer.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.PerformLayout();
            this.m_oInnerSplitContainer.Panel2.ResumeLayout(false);
            this.m_oInnerSplitContainer.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.m_oDataGridView)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
