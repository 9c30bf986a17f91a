/*
 * Adds per-user permission editing for one catalog entry to a user-editor dialog: a
 * permission-level combo column, a context submenu with the same four level strings, and an Apply
 * button. Initialize(library, entry) finds the permission manager through the PCatEnvironment
 * component and fills every grid row with a cloned combo cell. Each cell's value comes from the
 * user's stored permission, and its Tag holds that permission object. The submenu writes a level
 * string into the chosen rows and sets colRowChanged. Commit then deletes, creates or updates
 * permissions row by row and saves. Cancel and any commit failure call Cancel on both the user
 * manager and the permission manager.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Runtime.InteropServices;
using System.Xml.XPath;


using ESRI.Production.Framework;
using ESRI.Production.Engine;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.Dialogs;
using System.Drawing;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Production.PropertyGrid.Wrappers;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PCat;

using ESRI.ArcGIS.Geometry;
using ESRI.PLTS.Framework.Desktop.UI.GridControl.Wrappers.PN;
using ESRI.PLTS.Framework.COM;


namespace ESRI.PLTS.Framework.CDB.PCat
{
	// Provides users with an interface for managing user permissions on a PCat entry. 
	//
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("ESRI.PLTS.Framework.PCatPermissionsDialog")]
    [Guid("1641E4E5-09BC-472c-9215-32D844EBEB77")]
	public class PCatPermissionsDialog : CKBUserEditorDialog, IPCatDialog, IDialog
	{
		private ToolStripDropDown m_oPermissionSubMenu;
		private ToolStripDropDownItem m_oPermissionMenuButton;
		private DataGridViewComboBoxColumn m_colPermissionLevel;
		private Button m_oApplyButton;
		private IPCatPermissionManager m_ipPermissionManager = null;
		/// <summary>
		/// The entry whose permissions are shown; Commit passes it to CreatePermission for rows
		/// that had no permission before.
		/// </summary>
		private IPCatEntry m_ipCurrentEntry = null;
		/// <summary>
		/// Template cell holding the four level strings; each row gets its own Clone of it, so the
		/// column itself is given no items.
		/// </summary>
		private DataGridViewComboBoxCell m_oPermissionLevelComboBoxCell;
        private System.ComponentModel.IContainer components;
        
		// Initializes a new instance of the PCatPermissionDialog class.
		//
		public PCatPermissionsDialog()
		{
			// InitializeComponent assigns DialogText a literal; the line after it replaces that
			// with the resource string, so the order matters.
			InitializeComponent();

			// 3.2.4 - Set dialog string to use from resx.
			DialogText = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionDialog;

			// The submenu texts must equal the combo items, because a click stores
			// e.ClickedItem.Text as the cell value and Commit compares that value with
			// PCatPermissionNA.
			m_oPermissionSubMenu = new ToolStripDropDown();
			m_oPermissionSubMenu.Name = "m_oPermissionSubMenu";
			m_oPermissionSubMenu.ItemClicked += new ToolStripItemClickedEventHandler(m_oPermissionSubMenu_ItemClicked);
			m_oPermissionSubMenu.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA);
			m_oPermissionSubMenu.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionRead);
			m_oPermissionSubMenu.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionEdit);
			m_oPermissionSubMenu.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionCreate);

			m_oPermissionMenuButton = new ToolStripMenuItem();
			m_oPermissionMenuButton.Name = "m_oPermissionMenuButton";
			m_oPermissionMenuButton.Text = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionSubmenu;
			m_oPermissionMenuButton.DropDown = m_oPermissionSubMenu;
			m_oContextMenuStrip.Items.Add(m_oPermissionMenuButton);

			// The column is added with no Items; Initialize and the new-user handler swap in
			// cloned cells that carry the level strings.
			m_colPermissionLevel = new DataGridViewComboBoxColumn();
			m_colPermissionLevel.Name = "colPermissionLevel";
			m_colPermissionLevel.HeaderText = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionColumn;
			m_colPermissionLevel.Resizable = DataGridViewTriState.True;
			m_colPermissionLevel.SortMode = DataGridViewColumnSortMode.Automatic;

			m_oDataGridView.Columns.Add(m_colPermissionLevel);

			// Apply calls Commit without closing the dialog.
			m_oApplyButton = new Button();
			m_oApplyButton.Location = new System.Drawing.Point(315, 10);
			m_oApplyButton.Name = "m_oApplyButton";
			m_oApplyButton.Size = new System.Drawing.Size(75, 23);
			m_oApplyButton.TabIndex = 2;
			m_oApplyButton.Text = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionApply;
			m_oApplyButton.UseVisualStyleBackColor = true;
			m_oApplyButton.Click += new EventHandler(m_oApplyButton_Click);
			m_oAllSplitContainer.Panel2.Controls.Add(m_oApplyButton);
		}
        
		// Initializes a PCatPermissionDialog object.
		//
		// Param ipProductLibrary : Product library in which PCat entry exists.
		// Param ipEntry          : A PCat entry for which permissions are set.
		//
		public void Initialize(IProductLibrary ipProductLibrary, IPCatEntry ipEntry)
        {
			try
			{
				// The loop below reads the existing grid rows and their ICKBUser tags, so this
				// call comes first.
				Initialize(ipProductLibrary);

				// Get the PCat permission manager.
				if (ipProductLibrary != null && ((ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment).PCatPermissionManager) != null)
				{
					// The manager and entry are stored here because Commit and the Cancel handler
					// use them later.
					m_ipPermissionManager = (ipProductLibrary.FindComponentByName("PCatEnvironment") as IPCatEnvironment).PCatPermissionManager;
					m_ipCurrentEntry = ipEntry;
					// Set the display name.
					m_oLabel.Text = CDBDesktopUtilities.GetPCatLevelString(ipEntry.PCatID.EntryLevel) + ": " + ipEntry.Alias;

					m_oPermissionLevelComboBoxCell = new DataGridViewComboBoxCell();
					m_oPermissionLevelComboBoxCell.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA);
					m_oPermissionLevelComboBoxCell.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionRead);
					m_oPermissionLevelComboBoxCell.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionEdit);
					m_oPermissionLevelComboBoxCell.Items.Add(ESRI.Production.Framework.FrameworkDesktop.PCatPermissionCreate);

					//Populate the datagrid						
					m_bIsInitializing = true;
					IPCatPermission ipPCatPermission = null;
					ICKBUser ipCKBuser = null;
					// Each row gets the same treatment: the name cells are locked, and the level
					// cell is replaced by a fresh clone. The value is PCatPermissionNA when the
					// user has no permission, or else the level string. colRowChanged is reset and
					// the permission object is kept in the Tag. Example: a user with no stored
					// permission gets Tag null and value NA; if the user is later set to Read,
					// Commit creates a Read permission.
					foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
					{
						ipCKBuser = oRow.Tag as ICKBUser;
						ipPCatPermission = m_ipPermissionManager.GetPermissionByUserAndEntry(ipCKBuser, ipEntry);
						oRow.Cells["colFirstName"].ReadOnly = true;
						oRow.Cells["colLastName"].ReadOnly = true;
						oRow.Cells["colUserName"].ReadOnly = true;
						oRow.Cells["colPermissionLevel"] = m_oPermissionLevelComboBoxCell.Clone() as DataGridViewCell;

						if (ipPCatPermission == null)
						{
							oRow.Cells["colPermissionLevel"].Value = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA;
						}
						else
						{
							oRow.Cells["colPermissionLevel"].Value = CDBDesktopUtilities.GetPCatPermissionString(ipPCatPermission.Permission);
						}

						oRow.Cells["colRowChanged"].Value = false;
						oRow.Cells["colPermissionLevel"].Tag = ipPCatPermission;
					}

					m_bIsInitializing = false;
				}
			}
			catch (Exception ex)
			{
				// Errors are reported, not rethrown, so a failure partway leaves the rows before
				// it filled and the rest untouched.
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}

		// Event handler for the context menu.
		//
		// Param sender : Object raising the event.
		// Param e      : ToolStripItemClickedEventArgs storing the event argument.
		//
		protected override void m_oContextMenuStrip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// The base handler acts on the click first; for a new user this code then treats the
			// last row as that user's row.
			base.m_oContextMenuStrip_ItemClicked(sender, e);
			if (e.ClickedItem.Name == c_strNewUser)
			{
				// Example: with three rows after the base call, nIndex is 2; that row gets a new
				// combo cell set to NA and has no Tag, so Commit would create a permission for it.
				int nIndex = m_oDataGridView.RowCount - 1;
				m_oDataGridView["colPermissionLevel", nIndex] = m_oPermissionLevelComboBoxCell.Clone() as DataGridViewCell;
				m_oDataGridView["colPermissionLevel", nIndex].Value = ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA;
			}
		}

        // If a right-mouse click is made on the datagrid check if MenuItem should be enabled.
        //
		protected override void m_oDataGridView_MouseUp(object sender, MouseEventArgs e)
		{
			base.m_oDataGridView_MouseUp(sender, e);

			try
			{
                MouseButtons oButtonPressed = e.Button;

                if (oButtonPressed == MouseButtons.Right)
                {
                    // A column or row index of -1 means the click missed the cells (for example a
                    // header), so the submenu stays enabled only for a cell hit or when rows are
                    // selected.
                    m_oPermissionMenuButton.Enabled = ((m_oHitTestInfo.ColumnIndex >= 0 & m_oHitTestInfo.RowIndex >= 0) ||
                    m_oDataGridView.SelectedRows.Count > 0);
                }
			}
			catch (Exception ex)
			{
				ExceptionHandler.HandleException(GetType().Namespace, ex);
			}
		}

		// Event handler for the 'OK' button.
		//
		// Param sender : Object raising the event.
		// Param e      : EventArgs storing the event arguments.
		//
		protected override void m_oOKButton_Click(object sender, EventArgs e)
		{
			base.m_oOKButton_Click(sender, e);
		}

		// Event handler for the 'Cancel' button.
		//
		// Param sender : Object raising the event.
		// Param e      : EventArgs storing the event arguments.
		//
		protected override void m_oCancelButton_Click(object sender, EventArgs e)
		{
			base.m_oCancelButton_Click(sender, e);
			// After the base handler, pending changes in both the user manager and the permission
			// manager are discarded.
			m_ipCKBUserManager.Cancel();
			m_ipPermissionManager.Cancel();
		}

		// Commits changes made in the dialog.
		//
		protected override pltsCommitResult Commit()
		{
			// User changes are committed by the base first; if that fails, no permission work is
			// done.
			if (base.Commit() == pltsCommitResult.pltsCRError)
			{
				return pltsCommitResult.pltsCRError;
			}
			
			pltsCommitResult oCommitResult;
			
			try
			{
				bool bCommitted = false;
				// Users removed in the dialog lose all their permissions. A non-empty list counts
				// as a change even if every item in it is null.
				if (m_oDelsUserList.Count > 0)
				{
					bCommitted = true;
					foreach (ICKBUser ipCKBUser in m_oDelsUserList)
					{
						if (ipCKBUser != null)
						{
							m_ipPermissionManager.DeletePermissionsByUser(ipCKBUser);
						}
					}
				}

				// Saves the deletions before the row pass begins.
				m_ipProductLibrary.Save(null, null);

				foreach (DataGridViewRow oRow in m_oDataGridView.Rows)
				{
					oRow.Cells["colFirstName"].ReadOnly = true;
					oRow.Cells["colLastName"].ReadOnly = true;
					oRow.Cells["colUserName"].ReadOnly = true;

					// Only rows flagged as changed are processed. Tag null with a level other than
					// NA creates a permission, and the new object is stored in the Tag. Tag set
					// with NA deletes the permission and clears the Tag. Tag set with another
					// level updates it. Tag null with NA does nothing, though it still counts as
					// committed.
					if (Convert.ToBoolean(oRow.Cells["colRowChanged"].Value))
					{
						bCommitted = true;
						IPCatPermission ipPCatPermission = oRow.Cells["colPermissionLevel"].Tag as IPCatPermission;
						// The cell value must be non-null here, since ToString is called on it.
						string strPermission = oRow.Cells["colPermissionLevel"].Value.ToString();

						if (ipPCatPermission == null && strPermission != ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA)
						{
							pcatPermissionLevel ePermission = CDBDesktopUtilities.GetPCatPermissionFromString(strPermission);

							ipPCatPermission = m_ipPermissionManager.CreatePermission(ePermission, m_ipCurrentEntry, oRow.Tag as ICKBUser);
							// Storing the created object means a second Apply on the same row
							// updates this permission instead of creating another one.
							oRow.Cells["colPermissionLevel"].Tag = ipPCatPermission;
						}
						else if (ipPCatPermission != null)
						{
							if (strPermission == ESRI.Production.Framework.FrameworkDesktop.PCatPermissionNA)
							{
								m_ipPermissionManager.DeletePermission(ipPCatPermission);
								oRow.Cells["colPermissionLevel"].Tag = null;
							}
							else
							{
								ipPCatPermission.Permission = CDBDesktopUtilities.GetPCatPermissionFromString(strPermission);
							}
						}
					}
				}

				// Saves the creates, updates and deletions made in the row loop.
				m_ipProductLibrary.Save(null, null);

				// Clearing the list stops a later Apply from deleting the same users' permissions
				// again.
				m_oDelsUserList.Clear();
				// Success if any deletion list was processed or any row was flagged; otherwise
				// NoValuesChanged.
				oCommitResult = bCommitted ? pltsCommitResult.pltsCRSuccess : pltsCommitResult.pltsCRNoValuesChanged;
			}
			catch (Exception ex)
			{
				// On any failure, both managers discard their pending changes and the result is
				// Error.
				m_ipCKBUserManager.Cancel();
				m_ipPermissionManager.Cancel();

				ExceptionHandler.HandleException(GetType().Namespace, ex);

				oCommitResult = pltsCommitResult.pltsCRError;
			}

			return oCommitResult;
		}

		private void m_oPermissionSubMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
		{
			// EndEdit commits any open cell edit before it is overwritten.
			m_oDataGridView.EndEdit();
			if (m_oDataGridView.SelectedRows.Count > 0)
			{
				// Selected rows take priority; the right-clicked cell is used only when nothing is
				// selected.
				foreach (DataGridViewRow oRow in m_oDataGridView.SelectedRows)
				{
					oRow.Cells["colPermissionLevel"].Value = e.ClickedItem.Text;
					oRow.Cells["colRowChanged"].Value = true;
				}
			}
			else if (m_oHitTestInfo != null)
			{
				if (m_oHitTestInfo.RowIndex >= 0 && m_oHitTestInfo.ColumnIndex >= 0)
				{
					m_oDataGridView["colPermissionLevel", m_oHitTestInfo.RowIndex].Value = e.ClickedItem.Text;
					m_oDataGridView["colRowChanged", m_oHitTestInfo.RowIndex].Value = true;
				}
			}
		}

		private void m_oApplyButton_Click(object sender, EventArgs e)
		{
			// The commit result is ignored here; errors have already been reported inside Commit.
			Commit();
		}

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Applies layout resources to the base containers, with layout suspended while this runs.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PCatPermissionsDialog));
            this.m_oAllSplitContainer.Panel1.SuspendLayout();
            this.m_oAllSplitContainer.Panel2.SuspendLayout();
            this.m_oAllSplitContainer.SuspendLayout();
            this.m_oInnerSplitContainer.Panel1.SuspendLayout();
            this.m_oInnerSplitContainer.SuspendLayout();
            this.SuspendLayout();
            // 
            // m_oAllSplitContainer
            // 
            resources.ApplyResources(this.m_oAllSplitContainer, "m_oAllSplitContainer");
            // 
            // m_oInnerSplitContainer
            // 
            resources.ApplyResources(this.m_oInnerSplitContainer, "m_oInnerSplitContainer");
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.DialogText = "Permissions";
            this.Name = "PCatPermissionsDialog";
            this.Controls.SetChildIndex(this.m_oAllSplitContainer, 0);
            this.m_oAllSplitContainer.Panel1.ResumeLayout(false);
            this.m_oAllSplitContainer.Panel2.ResumeLayout(false);
            this.m_oAllSplitContainer.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.ResumeLayout(false);
            this.m_oInnerSplitContainer.Panel1.PerformLayout();
            this.m_oInnerSplitContainer.ResumeLayout(false);
            this.ResumeLayout(false);
        }
	}
}
