/*
 * A Windows Forms dialog that lists the database owners of an ArcGIS workspace so the user can
 * pick one. A caller first runs one of two initializers. Initialize lists every owner and hides
 * the permissions column. InitializeWithWorkspaceAndTable lists only owners whose schema holds the
 * given table and marks each one Editable or Read Only. Either initializer then selects the first
 * row if there is one. After the dialog closes, the caller checks the inherited OK/cancel flags
 * and reads SelectedOwner.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using ESRI.ArcGIS.Geodatabase;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinListView;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Dialog for selecting an owner of a workspace.
	/// </summary>
	public class SelectWorkspaceOwnerDialog : ESRI.Production.Engine.BaseDialog,
        ESRI.Production.Engine.ISelectWorkspaceOwnerDialog
	{
		#region Windows Form Designer generated code
		/// <summary>
		/// Required designer variable.
		/// </summary>
        private System.ComponentModel.IContainer components;
        private UltraLabel SelectedWorkspaceLabel;
        private UltraTextEditor m_SelectedWorkspaceTextBox;
        private UltraListView m_OwnersListView;
        private UltraButton CancelButton;
        private UltraButton OkButton;

		#endregion


        #region Constructor
        public SelectWorkspaceOwnerDialog()
		{
			InitializeComponent();
		}
        #endregion

        #region Properties
        /// <summary>
        /// The selected owner name.
        /// </summary>
        public string SelectedOwner
        {
            get
            {
                // Returns the Value of the first selected item, which both initializers set to the
                // owner string. It needs at least one selected row, and the initializers select
                // one only when the list is non-empty, so checking OwnerCount first avoids
                // indexing an empty selection.
                return m_OwnersListView.SelectedItems[0].Value.ToString();
            }
        }

        /// <summary>
        /// The count of owner names that were found in the workspace.
        /// </summary>
        public int OwnerCount
        {
            get
            {
                return m_OwnersListView.Items.Count;
            }
        }
        #endregion

        #region InitializeUserInterface
        public void Initialize(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace)
        {
            // Intialize the list box and selection text box.
            m_OwnersListView.SubItemColumns.Remove(m_OwnersListView.SubItemColumns["Permissions"]);

            // The path is shown in a disabled text box, so the user sees it but cannot edit it.
            m_SelectedWorkspaceTextBox.Text = ipWorkspace.PathName;

            IBSTRArray baOwnerListArr =
                GeodatabaseUtilities.Workspace_GetAllOwners(ipWorkspace);
            // Get all of the distinct user names.
            for (int i = 0; i < baOwnerListArr.Count; i++)
            {
                UltraListViewItem item = this.m_OwnersListView.Items.Add(
                    baOwnerListArr.GetString(i));
                // The displayed text and the stored Value are the same owner string; SelectedOwner
                // reads the Value.
                item.Value = baOwnerListArr.GetString(i);
            }

            // Select the first owner.
            if (m_OwnersListView.Items.Count > 0)
            {
                // Clearing first leaves exactly one row selected, so SelectedOwner returns the
                // first owner unless the user picks another.
                m_OwnersListView.SelectedItems.Clear();
                m_OwnersListView.SelectedItems.Add(m_OwnersListView.Items[0]);
            }
        }
        #endregion

        #region InitializeUserInterface
        public void InitializeWithWorkspaceAndTable(IWorkspace ipWorkspace, string strUnqualifiedTableName)
        {
            // Intialize the list box and selection text box.
            m_SelectedWorkspaceTextBox.Text = ipWorkspace.PathName;
            // Both casts depend on the workspace supporting these interfaces; the connected
            // database name and table-name qualification are read through them.
            ISQLSyntax ipSQLSyntax = ipWorkspace as ISQLSyntax;
            IDatabaseConnectionInfo2 ipConnectionInfo2 = ipWorkspace as IDatabaseConnectionInfo2;

            string strDatabase = ipConnectionInfo2.ConnectedDatabase;

            IBSTRArray baOwnerListArr =
                GeodatabaseUtilities.Workspace_GetAllOwners(ipWorkspace);
            // The workspace's datasets are cached once so that each per-owner lookup below
            // searches the cache rather than the workspace.
            IWorkspaceDatasetCache ipWkSpcDsetCache = new WorkspaceDatasetCacheClass();
            ipWkSpcDsetCache.Cache(ipWorkspace);
            // Get all of the distinct user names.
            for (int i = 0; i < baOwnerListArr.Count; i++)
            {
                string strOwner = baOwnerListArr.GetString(i);
                string qualifiedName = ipSQLSyntax.QualifyTableName(strDatabase, strOwner, 
                    strUnqualifiedTableName);

                // Only list owners that hold a table with this unqualified name.
                IDatasetName ipDsetName = ipWkSpcDsetCache.SearchFromOwner(strUnqualifiedTableName, strOwner, strDatabase);
                // Owners with no dataset of this unqualified name get no row, so OwnerCount can be
                // smaller than the number of owners returned.
                if (null != ipDsetName)
                {
                    ISQLPrivilege ipSQLPrivilege = ipDsetName as ISQLPrivilege;
                    bool bModifiable = false;
                    if (null != ipSQLPrivilege)
                    {
                        // A row is marked Editable only when the insert, delete and update bits
                        // are all set. For example, with insert and update but no delete, the
                        // delete mask gives 0 and the row is Read Only. A dataset name without
                        // ISQLPrivilege also stays Read Only.
                        if ((int)esriSQLPrivilege.esriInsertPrivilege == ((int)ipSQLPrivilege.SQLPrivileges & (int)esriSQLPrivilege.esriInsertPrivilege)  &&
                            (int)esriSQLPrivilege.esriDeletePrivilege == ((int)ipSQLPrivilege.SQLPrivileges & (int)esriSQLPrivilege.esriDeletePrivilege) &&
                            (int)esriSQLPrivilege.esriUpdatePrivilege == ((int)ipSQLPrivilege.SQLPrivileges & (int)esriSQLPrivilege.esriUpdatePrivilege))
                        {
                            bModifiable = true;
                        }
                    }

                    UltraListViewItem item = m_OwnersListView.Items.Add(baOwnerListArr.GetString(i));
                    item.Value = strOwner;

                    if (bModifiable) 
                    {
                        // The "Permissions" key matches the column created in InitializeComponent,
                        // which this initializer keeps.
                        item.SubItems["Permissions"].Value = "Editable";
                    }
                    else 
                    {
                        item.SubItems["Permissions"].Value = "Read Only";
                    }
                }
            }

            // Select the first owner.
            if (m_OwnersListView.Items.Count > 0)
            {
                m_OwnersListView.SelectedItems.Clear();
                m_OwnersListView.SelectedItems.Add(m_OwnersListView.Items[0]);
            }
        }
        #endregion

        #region Event Handlers
        /// <summary>
        /// Form event handlers.
        /// </summary>
        private void OkButton_Click(object sender, System.EventArgs e)
        {
            Close();

            // These flags are inherited from BaseDialog; the caller reads them to tell whether OK
            // or Cancel closed the dialog.
            this.m_blnWasCanceled = false;
            this.m_blnWasOKed = true;
        }

        private void CancelButton_Click(object sender, System.EventArgs e)
        {
            Close();

            // A cancel sets the flags opposite to OK, so exactly one of them is true after either
            // button.
            this.m_blnWasCanceled = true;
            this.m_blnWasOKed = false;
        }
        #endregion

        #region InitializeComponent
        #region Component Designer Generated Code
        /// <summary>
        /// Releases the designer's component container when disposing, then lets BaseDialog dispose
        /// the rest.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if (disposing)
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose (disposing);
        }

        /// <summary>
        /// Builds the designer layout: a label, a disabled path box, a details-view list with an
        /// "Owner Name" main column and a "Permissions" sub-item column, and OK/Cancel buttons
        /// wired to the click handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Permissions");
            this.SelectedWorkspaceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.m_SelectedWorkspaceTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.m_OwnersListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.m_SelectedWorkspaceTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OwnersListView)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectedWorkspaceLabel
            // 
            this.SelectedWorkspaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.SelectedWorkspaceLabel.Appearance = appearance1;
            this.SelectedWorkspaceLabel.Location = new System.Drawing.Point(13, 13);
            this.SelectedWorkspaceLabel.Name = "SelectedWorkspaceLabel";
            this.SelectedWorkspaceLabel.Size = new System.Drawing.Size(402, 23);
            this.SelectedWorkspaceLabel.TabIndex = 0;
            this.SelectedWorkspaceLabel.Text = "Selected Workspace:";
            // 
            // m_SelectedWorkspaceTextBox
            // 
            this.m_SelectedWorkspaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            this.m_SelectedWorkspaceTextBox.Enabled = false;
            this.m_SelectedWorkspaceTextBox.Location = new System.Drawing.Point(13, 43);
            this.m_SelectedWorkspaceTextBox.Name = "m_SelectedWorkspaceTextBox";
            this.m_SelectedWorkspaceTextBox.Size = new System.Drawing.Size(402, 24);
            this.m_SelectedWorkspaceTextBox.TabIndex = 1;
            this.m_SelectedWorkspaceTextBox.Text = "<no workspace selected>";
            // 
            // m_OwnersListView
            // 
            this.m_OwnersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
			| System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
            this.m_OwnersListView.Location = new System.Drawing.Point(13, 74);
            this.m_OwnersListView.MainColumn.Key = "Owner Name";
            this.m_OwnersListView.Name = "m_OwnersListView";
            this.m_OwnersListView.Size = new System.Drawing.Size(402, 152);
            ultraListViewSubItemColumn1.Key = "Permissions";
            this.m_OwnersListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1});
            this.m_OwnersListView.TabIndex = 2;
            this.m_OwnersListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.CancelButton.Location = new System.Drawing.Point(224, 236);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(75, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.OkButton.Location = new System.Drawing.Point(128, 236);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(75, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // SelectWorkspaceOwnerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(427, 271);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.m_OwnersListView);
            this.Controls.Add(this.m_SelectedWorkspaceTextBox);
            this.Controls.Add(this.SelectedWorkspaceLabel);
            this.DialogText = "Select Workspace Owner";
            this.Name = "SelectWorkspaceOwnerDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Select Workspace Owner";
            ((System.ComponentModel.ISupportInitialize)(this.m_SelectedWorkspaceTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OwnersListView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        #endregion
    }
}
