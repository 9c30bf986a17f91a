/*
 * Lists the owners of product library tables in a geodatabase workspace and lets the user pick
 * one, showing each owner's edit permission and library status. Initialize must run first. It
 * fills the workspace text box and records the workspace factory's class ID and path. When the
 * form is shown, a background worker uses that factory type and path to open its own workspace,
 * builds one ProductLibraryOwner per owner through PopulateOwner and IsWorkspaceEditable, and
 * hands each to the UI thread in a progress report that adds a list row. When loading completes,
 * the first row is selected, and OK or Cancel then sets the result flags and closes the form.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Reflection;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	[Guid("30E6C7CD-1BC7-49a9-B3C2-857B242B24FD")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class SelectProductLibraryOwnerDialog : BaseDialog, ISelectWorkspaceOwnerDialog, IDialog
	{
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.Misc.UltraLabel SelectedWorkspaceLabel;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor m_SelectedWorkspaceTextBox;
        private Infragistics.Win.UltraWinListView.UltraListView m_OwnersListView;
        private Infragistics.Win.Misc.UltraButton CancelButton;
        private Infragistics.Win.Misc.UltraButton OkButton;

        /// <summary>
        /// Holds one list row's data while it passes from the worker thread to the progress
        /// handler.
        /// </summary>
        private class ProductLibraryOwner
		{
			private System.Drawing.Image m_Bitmap = null;
			private string m_strOwner     = "";
			private string m_strPermissions = "";
			private string m_strStatus = "";

			public ProductLibraryOwner()
			{
				m_strOwner     = "";
				m_strPermissions = "";
				m_strStatus = "";
				m_Bitmap = null;
			}
			public ProductLibraryOwner(string strOwner, string strPermissions, string strStatus, System.Drawing.Image bmpIcon)
			{
				m_strOwner = strOwner;
				m_strPermissions = strPermissions;
				m_strStatus = strStatus;
				m_Bitmap = bmpIcon;
			}

			public string OwnerName 
			{ 
				get{ return m_strOwner; }
				set{ m_strOwner = value; }
			}
			public string Permissions
			{
				get{ return m_strPermissions; }
				set{ m_strPermissions = value; }
			}
			public string Status
			{ 
				get{ return m_strStatus; }
				set{ m_strStatus = value; }
			}
			public Image DisplayIcon
			{
				get{ return m_Bitmap; }
				set{ m_Bitmap = value; }
			}
		}

		/// <summary>
		/// Set by Initialize and used there only to read the display text, the connected user and
		/// the factory class ID; the worker opens its own workspace instead.
		/// </summary>
		private ESRI.ArcGIS.Geodatabase.IWorkspace m_ipWorkspace = null;
		private System.ComponentModel.BackgroundWorker m_oLoadingUserWorker = null;
		private string                             m_strConnectedOwner = null;
		/// <summary>
		/// The factory type and path let the worker create a new factory and reopen the same
		/// workspace. Both stay null until Initialize runs; without it, CreateInstance throws
		/// inside DoWork and the error goes to the exception handler.
		/// </summary>
		private System.Type                        m_workspaceFactoryType = null;
		private string                             m_strWorkspacePath = null;
        private System.Windows.Forms.PictureBox m_oLoadingUsersPictureBox;

		public SelectProductLibraryOwnerDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			// The worker is built here but only started from the Shown handler.
			InitializeLoadingUserWorker();

			// OK stays disabled until a row is selected. Starting with the canceled flag set means
			// that closing the form without OK leaves a cancel result.
			this.OkButton.Enabled = false;
			this.CancelButton.Enabled = true;
			m_blnWasCanceled = true;
		}

		public void InitializeLoadingUserWorker()
		{
			m_oLoadingUserWorker = new BackgroundWorker();
			// Progress reports carry the rows, and cancellation support lets Cancel stop a load
			// that is still running.
			m_oLoadingUserWorker.WorkerReportsProgress = true;
			m_oLoadingUserWorker.WorkerSupportsCancellation = true;
			m_oLoadingUserWorker.DoWork             += new DoWorkEventHandler(LoadingUsers_OnDoWork);
			m_oLoadingUserWorker.ProgressChanged         += new ProgressChangedEventHandler(LoadingUsers_OnReportProgress);
			m_oLoadingUserWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadingUsers_OnRunWorkerCompleted);
		}

		/// <summary>
		/// Reads the selected row's Value, which the progress handler sets to the owner name;
		/// returns an empty string when nothing is selected.
		/// </summary>
		public string SelectedOwner
		{ 
			get 
			{
				if (m_OwnersListView.SelectedItems.Count > 0)
				{
					return m_OwnersListView.SelectedItems[0].Value.ToString();
				}

				return string.Empty;
			}
		}

		public int OwnerCount
		{
			get
			{
				return m_OwnersListView.Items.Count;
			}
		}

		/// <summary>
		/// Must be called before the form is shown. The address text comes from the connection
		/// properties when they exist, otherwise from the workspace path.
		/// </summary>
		public void Initialize                    (ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace)
		{
			m_ipWorkspace = ipWorkspace;

			IDatabaseConnectionInfo2 ipConnectionInfo = m_ipWorkspace as IDatabaseConnectionInfo2;
			m_strConnectedOwner = ipConnectionInfo.ConnectedUser;

			string strAddress = "";
			ESRI.ArcGIS.esriSystem.IPropertySet ipPropertySet = m_ipWorkspace.ConnectionProperties;
			if (ipPropertySet != null)
			{
				try
				{
					// For example, Version V and Server S give "V (S)". If either property lookup
					// or its ToString throws, the Instance property is shown instead.
					strAddress = ipPropertySet.GetProperty("Version").ToString() + " (" + ipPropertySet.GetProperty("Server").ToString() + ")";
				}
				catch(System.Exception)
				{
					strAddress = ipPropertySet.GetProperty("Instance").ToString();
				}
			}
			else
			{
				strAddress = m_ipWorkspace.PathName;
			}

			m_SelectedWorkspaceTextBox.Text = strAddress;
			m_oLoadingUsersPictureBox.Image = ProductionInternalEngine.LoadingProductLibraryOwners16;

			// The factory's class ID string is turned into a COM type so that DoWork can create a
			// new factory with Activator rather than use this workspace object.
			UID ipUID = (UID)m_ipWorkspace.WorkspaceFactory.GetClassID();
			string strGUID = ipUID.Value as string;
			Guid oGuid = new Guid(strGUID);

			m_workspaceFactoryType = System.Type.GetTypeFromCLSID(oGuid);

			m_strWorkspacePath = m_ipWorkspace.PathName;

			this.Refresh();
		}

		public void InitializeWithWorkspaceAndTable(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string strTablename)
		{
			throw new NotImplementedException("InitiazeWithWorkspaceAndTable method is not implemented.");
		}

		/// <summary>
		/// Runs on the thread that started the worker, the UI thread via Shown, so adding list rows
		/// here is allowed. UserState is always a ProductLibraryOwner, since both ReportProgress
		/// calls in DoWork pass one.
		/// </summary>
		public void LoadingUsers_OnReportProgress(object sender, ProgressChangedEventArgs e)
		{
			ProductLibraryOwner oOwner = (ProductLibraryOwner)e.UserState;

			Infragistics.Win.UltraWinListView.UltraListViewItem ipItem = m_OwnersListView.Items.Add(oOwner.OwnerName);
			ipItem.Value = oOwner.OwnerName;
			// These sub-item keys must match the column keys set in InitializeComponent, or the
			// lookups fail.
			ipItem.SubItems["Permissions"].Value = oOwner.Permissions;
			ipItem.SubItems["Status"].Value = oOwner.Status;
			ipItem.Appearance.Image = oOwner.DisplayIcon;
		}

		/// <summary>
		/// Runs on a worker thread. Every exception is passed to ExceptionHandler here, so the
		/// completed handler sees no error and the list keeps whatever rows were already reported.
		/// </summary>
		public void LoadingUsers_OnDoWork(object sender, DoWorkEventArgs e)
		{
			// Get the BackgroundWorker object that raised this event.
			BackgroundWorker worker = sender as BackgroundWorker;

			try
			{
				IWorkspaceFactory2 ipWorkspaceFactory = System.Activator.CreateInstance(m_workspaceFactoryType) as IWorkspaceFactory2;
				IWorkspace ipWorkspace = ipWorkspaceFactory.OpenFromFile(m_strWorkspacePath, 0);
				IDatabaseConnectionInfo2 ipConnectionInfo = ipWorkspace as IDatabaseConnectionInfo2;
				string strCurrentUser = ipConnectionInfo.ConnectedUser;
				IProductLibraryWorkspaceFactory ipProductLibraryFactory = new ProductLibraryWorkspaceFactory();
				IBSTRArray ipOwners = ipProductLibraryFactory.GetProductLibraryWorkspaceOwners(ipWorkspace);
				if (worker.CancellationPending == true)
				{
					e.Cancel = true;
					return;
				}

				// A null owner list is treated as no product library, so only the connected user's
				// row is reported.
				if (ipOwners == null)
				{
					ProductLibraryOwner oNotProductLibrary = PopulateOwner(ipWorkspace, strCurrentUser);
					if (oNotProductLibrary != null)
					{
						worker.ReportProgress(0, oNotProductLibrary);
					}
				}
				else
				{
					// The connected user is added if missing, compared case-insensitively. For
					// example, with owners {GIS, PL} the user gis adds nothing, while the user
					// editor makes a third row.
					bool blnFound = false;
					for (int i = 0; i < ipOwners.Count; i++)
					{
						string strCandidateOwner = ipOwners.GetString(i);
						if (strCandidateOwner.ToLower() == strCurrentUser.ToLower())
						{
							blnFound = true;
							break;
						}
					}

					if (blnFound == false)
					{
						ipOwners.AddString(strCurrentUser);
					}

					for(int i=0; i<ipOwners.Count; i++)
					{
						// A failure for one owner is handled here, and the loop goes on to the
						// next owner.
						try
						{
							if (worker.CancellationPending == true)
							{
								e.Cancel = true;
								break;
							}

							//Owners can get removed from the library while opening the dialog to pick them, handle that nicely
							string strOwner = ipOwners.GetString(i);
							ProductLibraryOwner oOwner = null;
							try
							{
								oOwner = PopulateOwner(ipWorkspace, strOwner);
							}
							catch(System.Runtime.InteropServices.COMException ex)
							{
								// That error skips the owner without adding a row; any other COM
								// error is rethrown to the per-owner handler below.
								if (ex.ErrorCode == -2147220655) //Table or view doesn't exist
								{
									continue;
								}
								else
								{
									throw ex;
								}
							}
							if (oOwner != null)
							{
								worker.ReportProgress(0, oOwner);
							}
						}
						catch(System.Exception ex)
						{
							ExceptionHandler.HandleException("Production Mapping", ex);
						}
					}
				}
			}
			catch(System.Exception ex)
			{
				ESRI.Production.Engine.ExceptionHandler.HandleException("Production Mapping", ex);
			}
		}

		public void LoadingUsers_OnRunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
		{
			// Cancelled is true only when DoWork set e.Cancel after CancelAsync; the form then
			// closes with a cancel result and the icon is left unchanged.
			if (e.Cancelled)
			{
				//The operation was canceled, so just close us right out.
				this.Close();
				m_blnWasCanceled = true;
				m_blnWasOKed     = false;
				return;
			}
			else if (this.m_OwnersListView.Items.Count > 0)
			{
				// Selecting the first row gives the user a default choice once loading ends.
				this.m_OwnersListView.SelectedItems.Clear();
				this.m_OwnersListView.SelectedItems.Add(this.m_OwnersListView.Items[0]);
			}

			m_oLoadingUsersPictureBox.Image = ProductionInternalEngine.LoadingProductLibraryOwnersDone16;
			this.m_OwnersListView.Refresh();
		}

		/// <summary>
		/// Builds one row. The permission comes from an admin check or a table privilege check, and
		/// the status text and icon come from the workspace status for that owner.
		/// </summary>
		private ProductLibraryOwner PopulateOwner(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string strOwnerName)
		{
			bool blnCanEdit = false;
			string strStatus = ProductionInternalEngine.NotProductLibrary;
			IProductLibraryWorkspaceFactory pProductLibraryFactory = new ProductLibraryWorkspaceFactory();
			productionDataWorkspaceType productStatus = pProductLibraryFactory.GetProductLibraryWorkspaceStatus(ipWorkspace, strOwnerName);

			// For this status, only the connected user is checked for admin rights; every other
			// owner stays read-only.
			if (productStatus == productionDataWorkspaceType.productionDataNStar0)
			{
				//are we admin?
				IDatabaseConnectionInfo2 ipConnectionInfo = ipWorkspace as IDatabaseConnectionInfo2;
				string strCurrentUser = ipConnectionInfo.ConnectedUser;
				if (strCurrentUser == strOwnerName) //only check if are talking about me, not all the other owners
				{
					blnCanEdit = GeodatabaseUtilities.Workspace_IsConnectedAsAdmin(ipWorkspace);
				}
			}
			else
			{
				// Every other status is judged by the privileges on the owner's library tables.
				blnCanEdit = IsWorkspaceEditable(ipWorkspace, strOwnerName);
			}

			ProductLibraryOwner pLO = new ProductLibraryOwner();
			pLO.OwnerName = strOwnerName;
			if (blnCanEdit)
				pLO.Permissions = ProductionInternalEngine.WorkspaceEditable;
			else
				pLO.Permissions = ProductionInternalEngine.WorkspaceReadOnly;

			// A status not listed here leaves Status as an empty string and DisplayIcon as null,
			// the values set by the default constructor.
			switch (productStatus)
			{
				case productionDataWorkspaceType.productionDataNoCopyPermission:
					pLO.Status = ProductionInternalEngine.UnsupportedProductLibrary;
					pLO.DisplayIcon = ProductionInternalEngine.ProductLibraryUnsupported16;
					break;
				case productionDataWorkspaceType.productionDataNStar0:
					pLO.Status = ProductionInternalEngine.NotProductLibrary;
					pLO.DisplayIcon = ProductionInternalEngine.NotProductLibrary16;
					break;
				case productionDataWorkspaceType.productionDataNStar1:
					pLO.Status = ProductionInternalEngine.OutOfDateProductLibrary;
					pLO.DisplayIcon = ProductionInternalEngine.ProductLibraryOutOfDate16;
					break;
				case productionDataWorkspaceType.productionDataNStar2:
					pLO.Status = ProductionInternalEngine.UpToDateProductLibrary;
					pLO.DisplayIcon = ProductionInternalEngine.ProductLibrary16;
					break;
				case productionDataWorkspaceType.productionDataMissingGDBExtensions:
					pLO.Status = ProductionInternalEngine.ProductLibraryMissingExtensions;
					pLO.DisplayIcon = ProductionInternalEngine.ProductLibraryMissingComponents16;
					break;
			}

			return pLO;
		}

		private bool IsWorkspaceEditable(ESRI.ArcGIS.Geodatabase.IWorkspace ipWorkspace, string strOwner)
		{
			// Opens the owner-qualified PL_File table and falls back to CKB_File, ignoring open
			// failures. If neither table opens, or its name gives no ISQLPrivilege, the result is
			// false.
			bool blnCanEdit = false;

			ITable ipTestTable = null;
			try
			{
				//try file table
				string strQualifiedProductLibraryFileTableName = GeodatabaseUtilities.Workspace_GetQualifiedNameLessDatabase(ipWorkspace, "PL_File", strOwner);
				ipTestTable = (ipWorkspace as IFeatureWorkspace).OpenTable(strQualifiedProductLibraryFileTableName);
			}
			catch(System.Exception)
			{
			}
			if (ipTestTable == null)
			{
				try
				{
					//try ckbfile table
					string strQualifiedProductLibraryCKBFileTableName = GeodatabaseUtilities.Workspace_GetQualifiedNameLessDatabase(ipWorkspace, "CKB_File", strOwner);
					ipTestTable = (ipWorkspace as IFeatureWorkspace).OpenTable(strQualifiedProductLibraryCKBFileTableName);
				}
				catch(System.Exception)
				{
				}
			}

			//Use GDB table's sqlprivileges instead.
			if (ipTestTable != null)
			{
				IDatasetName ipDatasetName = (ipTestTable as IDataset).FullName as IDatasetName;
				ISQLPrivilege ipSQLPrivilege = ipDatasetName as ISQLPrivilege;
				if (ipSQLPrivilege != null)
				{
					 if (ipSQLPrivilege.SQLPrivileges >= 15) //user has select, update, insert, and delete permissions
					 {
						 blnCanEdit = true;
					 }
				}
			}
			return blnCanEdit;
		}

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			// Closes the form first, then records an OK result.
			this.Close();
			m_blnWasCanceled = false;
			m_blnWasOKed = true;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			// While loading, Cancel only asks the worker to stop. The completed handler closes the
			// form once DoWork sees the request.
			if (m_oLoadingUserWorker.IsBusy == true)
			{
				m_oLoadingUserWorker.CancelAsync();
			}
			else
			{
				this.Close();
				m_blnWasCanceled = true;
				m_blnWasOKed     = false;
			}
		}

		private void SelectProductLibraryOwnerDialog_Shown(object sender, System.EventArgs e)
		{
			// Starting the worker here, from the UI thread showing the form, makes its progress
			// and completion handlers run on that thread.
			m_oLoadingUserWorker.RunWorkerAsync();
		}

		private void m_OwnersListView_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			// Keeps OK enabled only while a row is selected.
			this.OkButton.Enabled = m_OwnersListView.SelectedItems.Count > 0;
		}

		/// <summary> 
		/// Clean up any resources being used.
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
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn1 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Permissions");
            Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumn2 = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Status");
            this.SelectedWorkspaceLabel = new Infragistics.Win.Misc.UltraLabel();
            this.m_SelectedWorkspaceTextBox = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.m_OwnersListView = new Infragistics.Win.UltraWinListView.UltraListView();
            this.CancelButton = new Infragistics.Win.Misc.UltraButton();
            this.OkButton = new Infragistics.Win.Misc.UltraButton();
            this.m_oLoadingUsersPictureBox = new System.Windows.Forms.PictureBox();
            ((System.ComponentModel.ISupportInitialize)(this.m_SelectedWorkspaceTextBox)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OwnersListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oLoadingUsersPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // SelectedWorkspaceLabel
            // 
            this.SelectedWorkspaceLabel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.TextVAlignAsString = "Middle";
            this.SelectedWorkspaceLabel.Appearance = appearance1;
            this.SelectedWorkspaceLabel.Location = new System.Drawing.Point(10, 7);
            this.SelectedWorkspaceLabel.Margin = new System.Windows.Forms.Padding(2);
            this.SelectedWorkspaceLabel.Name = "SelectedWorkspaceLabel";
            this.SelectedWorkspaceLabel.Size = new System.Drawing.Size(403, 19);
            this.SelectedWorkspaceLabel.TabIndex = 0;
            this.SelectedWorkspaceLabel.Text = "Selected Workspace:";
            // 
            // m_SelectedWorkspaceTextBox
            // 
            this.m_SelectedWorkspaceTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.BackColor = System.Drawing.Color.White;
            this.m_SelectedWorkspaceTextBox.Appearance = appearance2;
            this.m_SelectedWorkspaceTextBox.BackColor = System.Drawing.Color.White;
            this.m_SelectedWorkspaceTextBox.Location = new System.Drawing.Point(10, 27);
            this.m_SelectedWorkspaceTextBox.Margin = new System.Windows.Forms.Padding(2);
            this.m_SelectedWorkspaceTextBox.Name = "m_SelectedWorkspaceTextBox";
            this.m_SelectedWorkspaceTextBox.ReadOnly = true;
            this.m_SelectedWorkspaceTextBox.Size = new System.Drawing.Size(382, 21);
            this.m_SelectedWorkspaceTextBox.TabIndex = 2;
            this.m_SelectedWorkspaceTextBox.Text = "<no workspace selected>";
            // 
            // m_OwnersListView
            // 
            this.m_OwnersListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.m_OwnersListView.ItemSettings.SelectionType = Infragistics.Win.UltraWinListView.SelectionType.Single;
            this.m_OwnersListView.Location = new System.Drawing.Point(10, 56);
            this.m_OwnersListView.MainColumn.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            this.m_OwnersListView.MainColumn.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
            this.m_OwnersListView.MainColumn.DataType = typeof(string);
            this.m_OwnersListView.MainColumn.Key = "Owner Name";
            this.m_OwnersListView.MainColumn.Width = 150;
            this.m_OwnersListView.Margin = new System.Windows.Forms.Padding(2);
            this.m_OwnersListView.Name = "m_OwnersListView";
            this.m_OwnersListView.Size = new System.Drawing.Size(403, 117);
            ultraListViewSubItemColumn1.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn1.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
            ultraListViewSubItemColumn1.DataType = typeof(string);
            ultraListViewSubItemColumn1.Key = "Permissions";
            ultraListViewSubItemColumn1.Width = 75;
            ultraListViewSubItemColumn2.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
            ultraListViewSubItemColumn2.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
            ultraListViewSubItemColumn2.DataType = typeof(string);
            ultraListViewSubItemColumn2.Key = "Status";
            ultraListViewSubItemColumn2.Width = 175;
            this.m_OwnersListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumn1,
            ultraListViewSubItemColumn2});
            this.m_OwnersListView.TabIndex = 1;
            this.m_OwnersListView.View = Infragistics.Win.UltraWinListView.UltraListViewStyle.Details;
            this.m_OwnersListView.ItemSelectionChanged += new Infragistics.Win.UltraWinListView.ItemSelectionChangedEventHandler(this.m_OwnersListView_ItemSelectionChanged);
            // 
            // CancelButton
            // 
            this.CancelButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CancelButton.Location = new System.Drawing.Point(357, 177);
            this.CancelButton.Margin = new System.Windows.Forms.Padding(2);
            this.CancelButton.Name = "CancelButton";
            this.CancelButton.Size = new System.Drawing.Size(56, 23);
            this.CancelButton.TabIndex = 3;
            this.CancelButton.Text = "Cancel";
            this.CancelButton.Click += new System.EventHandler(this.CancelButton_Click);
            // 
            // OkButton
            // 
            this.OkButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.OkButton.Location = new System.Drawing.Point(296, 177);
            this.OkButton.Margin = new System.Windows.Forms.Padding(2);
            this.OkButton.Name = "OkButton";
            this.OkButton.Size = new System.Drawing.Size(56, 23);
            this.OkButton.TabIndex = 4;
            this.OkButton.Text = "OK";
            this.OkButton.Click += new System.EventHandler(this.OkButton_Click);
            // 
            // m_oLoadingUsersPictureBox
            // 
            this.m_oLoadingUsersPictureBox.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.m_oLoadingUsersPictureBox.Image = ProductionInternalEngine.LoadingProductLibraryOwnersDone16;
            this.m_oLoadingUsersPictureBox.Location = new System.Drawing.Point(397, 30);
            this.m_oLoadingUsersPictureBox.Name = "m_oLoadingUsersPictureBox";
            this.m_oLoadingUsersPictureBox.Size = new System.Drawing.Size(16, 16);
            this.m_oLoadingUsersPictureBox.TabIndex = 5;
            this.m_oLoadingUsersPictureBox.TabStop = false;
            // 
            // SelectProductLibraryOwnerDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(421, 209);
            this.Controls.Add(this.m_oLoadingUsersPictureBox);
            this.Controls.Add(this.OkButton);
            this.Controls.Add(this.CancelButton);
            this.Controls.Add(this.m_OwnersListView);
            this.Controls.Add(this.m_SelectedWorkspaceTextBox);
            this.Controls.Add(this.SelectedWorkspaceLabel);
            this.DialogText = "Select Product Library Owner";
            this.Margin = new System.Windows.Forms.Padding(2);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectProductLibraryOwnerDialog";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = ProductionInternalEngine.SelectProductLibraryOwnerCaption;
            this.Shown += new System.EventHandler(this.SelectProductLibraryOwnerDialog_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.m_SelectedWorkspaceTextBox)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_OwnersListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_oLoadingUsersPictureBox)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
