/*
 * Lists the owners of a geodatabase workspace and lets the user pick one, showing each owner's
 * permission and production-database status. The caller runs Initialize with a workspace, which
 * fills the description box; when the form is shown, a BackgroundWorker gathers the owners off the
 * UI thread, builds a ProductionDatabaseOwner for each through PopulateOwner, and passes each one
 * to the UI thread through ReportProgress, where it becomes a list row. When loading ends, the
 * first row is selected and SelectedOwner reads that row's stored name. Cancel stops a running
 * load, and the flags m_blnWasCanceled and m_blnWasOKed record how the dialog was closed.
 */
using ESRI.ArcGIS.Geodatabase ;
using System ;
using System.ComponentModel ;
using System.Drawing ;
using System.Runtime.InteropServices ;
using System.Windows.Forms ;

namespace ESRI.Production.Engine
{
	/// <summary>
	/// Dialog for selecting the owner of a production database.
	/// </summary>
	[Guid("6E64C672-A0ED-4D98-9DB3-16F138DF6299")]
	[ClassInterface(ClassInterfaceType.None)]
	[ComVisible(true)]
	public class SelectProductionDatabaseOwnerDialog : BaseDialog, ISelectWorkspaceOwnerDialog
	{
		#region Private member variables
		/// <summary>
		/// Set by Initialize and read by the worker thread in LoadingUsers_OnDoWork, so Initialize
		/// must run before the form is shown.
		/// </summary>
		private IWorkspace m_ipWorkspace = null ;



		#endregion

		#region Constructors

		public SelectProductionDatabaseOwnerDialog ()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

			InitializeLoadingUserWorker() ;
			// OK stays disabled until a row is selected, and the outcome counts as canceled until
			// OK is clicked.
			OkButton.Enabled = false ;
			CancelButton.Enabled = true ;
			m_blnWasCanceled = true ;
		}

		/// <summary>
		/// Progress reporting carries each finished owner row back to the UI thread, and
		/// cancellation support lets the Cancel button stop a load that is running.
		/// </summary>
		public void InitializeLoadingUserWorker()
		{
			m_oLoadingUserWorker = new BackgroundWorker() ;
			m_oLoadingUserWorker.WorkerReportsProgress = true ;
			m_oLoadingUserWorker.WorkerSupportsCancellation = true ;

			m_oLoadingUserWorker.DoWork += new DoWorkEventHandler(LoadingUsers_OnDoWork) ;
			m_oLoadingUserWorker.ProgressChanged += new ProgressChangedEventHandler(LoadingUsers_OnReportProgress) ;
			m_oLoadingUserWorker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(LoadingUsers_OnRunWorkerCompleted) ;
		}

		#endregion

		#region Interface implementation properties

		/// <summary>
		/// Returns the Value of the first selected row, which LoadingUsers_OnReportProgress sets to
		/// the owner name; the list allows only single selection, and with nothing selected the
		/// result is an empty string.
		/// </summary>
		public string SelectedOwner
		{
			get
			{
				if (m_OwnersListView.SelectedItems.Count > 0)
				{
					return m_OwnersListView.SelectedItems[0].Value.ToString() ;
				}
				else
				{
					return string.Empty ;
				}
			}
		}

		/// <summary>
		/// While the worker is still running, this counts only the rows added so far.
		/// </summary>
		public int OwnerCount
		{
			get
			{
				return m_OwnersListView.Items.Count ;
			}
		}

		#endregion

		#region Interface implementation methods

		public void Initialize ( IWorkspace ipWorkspace )
		{
			m_ipWorkspace = ipWorkspace ;

			IDatabaseConnectionInfo2 ipWorkspaceConnectionInfo = m_ipWorkspace as IDatabaseConnectionInfo2 ;
			// The connected user is stored as reported, quotes included; LoadingUsers_OnDoWork
			// reads it again and strips the quotes.
			m_strConnectedOwner = ipWorkspaceConnectionInfo.ConnectedUser ;

			string strWorkspaceDescription = "" ;
			ESRI.ArcGIS.esriSystem.IPropertySet ipPropSet = m_ipWorkspace.ConnectionProperties ;
			if ( ipPropSet != null )
			{
				try
				{
					// Gives "Version (Server)", so a Version of sde.DEFAULT on Server gis01 shows
					// "sde.DEFAULT (gis01)"; if either property fails, the Instance property is
					// shown instead.
					strWorkspaceDescription = ipPropSet.GetProperty("Version").ToString() + " (" + ipPropSet.GetProperty("Server").ToString()  + ")" ;
				}
				catch ( System.Exception )
				{
					strWorkspaceDescription = ipPropSet.GetProperty("Instance").ToString() ;
				}
			}
			else
			{
				// Workspaces with no connection properties are described by their path.
				strWorkspaceDescription = m_ipWorkspace.PathName ;
			}

			m_SelectedWorkspaceTextBox.Text = strWorkspaceDescription ;
			// Resets the loading icon; LoadingUsers_OnRunWorkerCompleted swaps in the done icon.
			m_oLoadingUsersPictureBox.Image = ProductionInternalEngine.LoadingProductLibraryOwners16 ;

			Refresh() ;
			
		}
		public void InitializeWithWorkspaceAndTable ( IWorkspace ipWorkspace, string strTablename )
		{
			throw new NotImplementedException("InitiazeWithWorkspaceAndTable method is not implemented.") ;
		}

		#endregion

		#region Event handlers for the Users background worker

		/// <summary>
		/// Raised on the thread that started the worker (the Shown handler), so it may touch the
		/// list; the sub-item keys must match the column keys created in InitializeComponent.
		/// </summary>
		public void LoadingUsers_OnReportProgress(object sender, System.ComponentModel.ProgressChangedEventArgs e)
		{
			ProductionDatabaseOwner OwnerStatus = (ProductionDatabaseOwner)e.UserState ;
			Infragistics.Win.UltraWinListView.UltraListViewItem lvItem = m_OwnersListView.Items.Add(OwnerStatus.OwnerName) ;
			lvItem.Value = OwnerStatus.OwnerName ;
			lvItem.SubItems["Permissions"].Value = OwnerStatus.Permissions ;
			lvItem.SubItems["Status"].Value = OwnerStatus.Status ;
			lvItem.Appearance.Image = OwnerStatus.DisplayIcon ;
		}

		public void LoadingUsers_OnDoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
		{
			System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker ;
			try
			{
				IDatabaseConnectionInfo2 ipWorkspaceConnectionInfo = m_ipWorkspace as IDatabaseConnectionInfo2 ;
				string strConnectedOwner = ipWorkspaceConnectionInfo.ConnectedUser ;
				// Quotes are removed so the name matches the owner list, for example a quoted
				// "GIS" becomes GIS.
				strConnectedOwner = strConnectedOwner.Replace("\"", "") ;

				IProductionDatabaseWorkspaceFactory ipPDWFactory = new ProductionDatabaseWorkspaceFactoryClass() ;
				IBSTRArray ipUsers = ipPDWFactory.GetProductionDatabaseWorkspaceOwners(m_ipWorkspace) ;
				// Checked after the owner query, which may be slow, so a cancel made during it
				// takes effect before any rows are built.
				if (worker.CancellationPending)
				{
					e.Cancel = true ;
					return ;
				}

				if ( ipUsers == null )
				{
					// With no owner list, only the connected user gets a row.
					ProductionDatabaseOwner userReportProgress = PopulateOwner(m_ipWorkspace, strConnectedOwner) ;
					if ( userReportProgress != null )
					{
						worker.ReportProgress(0, userReportProgress) ;
					}
				}
				else
				{
					bool blnHasConnectedUser = false ;
					// The match ignores case. With owners [A, B], a connected user a is found and
					// nothing is added; a connected user c gives [A, B, c], so the connected user
					// always gets a row.
					for ( int iUser = 0; iUser < ipUsers.Count; iUser++ )
					{
						string strOwner = ipUsers.GetString(iUser) ;
						if ( strOwner.ToLower() == strConnectedOwner.ToLower() )
						{
							blnHasConnectedUser = true ;
							break ;
						}
					}

					if ( !blnHasConnectedUser )
						ipUsers.AddString(strConnectedOwner) ;

					for ( int iUser = 0; iUser < ipUsers.Count; iUser ++ )
					{
						try
						{
							// Checked once per owner; setting e.Cancel makes the completion
							// handler see Cancelled and close the dialog.
							if (worker.CancellationPending)
							{
								e.Cancel = true ;
								break ;
							}

							string strOwner = ipUsers.GetString(iUser) ;
							ProductionDatabaseOwner userReportProgress = null ;
							try
							{
								userReportProgress = PopulateOwner(m_ipWorkspace, strOwner) ;
							}
							catch  ( System.Runtime.InteropServices.COMException COME )
							{
								//NOTE: Owners that cannot be connected to are skipped without showing a message.
								if ( COME.ErrorCode == ((int)fdoError.FDO_E_CONNECTION_FAILED) )
								{
									// Only connection failures are skipped quietly; any other COM
									// error is rethrown to the catch below, which reports it and
									// moves on to the next owner.
									continue ;
								}
								throw COME ;
							}

							if ( userReportProgress != null )
							{
								worker.ReportProgress(0, userReportProgress) ;
							}
						}
						catch ( System.Exception E )
						{
							ExceptionHandler.HandleException("Production Mapping", E) ;
						}
					}
				}
			}
			catch ( System.Exception ex )
			{
				// An error outside the per-owner loop ends the load, and the completion handler
				// still runs and selects whatever rows were added.
				ExceptionHandler.HandleException("Production Mapping", ex) ;
			}
		}

		public void LoadingUsers_OnRunWorkerCompleted(object sender, System.ComponentModel.RunWorkerCompletedEventArgs e)
		{
			System.ComponentModel.BackgroundWorker worker = sender as System.ComponentModel.BackgroundWorker ;

			// A cancelled load closes the dialog and records the outcome as canceled.
			if (e.Cancelled)
			{
				Close() ;
				m_blnWasCanceled = true ;
				m_blnWasOKed = false ;
				return ;
			}

			if (m_OwnersListView.Items.Count > 0)
			{
				m_OwnersListView.SelectedItems.Clear() ;
				// The first row is selected by default.
				m_OwnersListView.SelectedItems.Add(m_OwnersListView.Items[0]) ;
			}

			m_oLoadingUsersPictureBox.Image = ProductionInternalEngine.LoadingProductLibraryOwnersDone16 ;
			m_OwnersListView.Refresh() ;
		}

		#endregion

		#region Private helper classes

		/// <summary>
		/// Holds one row's data so the worker thread can hand it to the UI thread through
		/// ReportProgress.
		/// </summary>
		private class ProductionDatabaseOwner
		{
			private Image m_Bitmap ;
			private string m_strOwner = "" ;
			private string m_strPermissions = "" ;
			private string m_strStatus = "" ;

			public ProductionDatabaseOwner()
			{
				m_strOwner = "" ;
				m_strPermissions = "" ;
				m_strStatus = "" ;
				m_Bitmap = null ;
			}

			public ProductionDatabaseOwner(string strOwner, string strPermissions, string strStatus, Image bmpIcon)
			{
				m_strOwner = strOwner ;
				m_strPermissions = strPermissions ;
				m_strStatus = strStatus ;
				m_Bitmap = bmpIcon ;
			}

			public string OwnerName
			{
				get { return m_strOwner ; }
				set { m_strOwner = value ; }
			}

			public string Permissions
			{
				get { return m_strPermissions ; }
				set { m_strPermissions = value ;}
			}

			public string Status
			{
				get { return m_strStatus ; }
				set { m_strStatus = value ; }
			}

			public Image DisplayIcon
			{
				get { return m_Bitmap ; }
				set { m_Bitmap = value ; }
			}
		}

		#endregion

		#region Private helper methods

		/// <summary>
		/// Gets the status from the factory, works out whether the owner is editable, and returns a
		/// row with matching text and icon.
		/// </summary>
		private ProductionDatabaseOwner PopulateOwner ( IWorkspace ipWorkspace, string strOwnerName )
		{
			bool blnIsEditable = false ;
			string strStatus = ProductionInternalEngine.NotProductionDatabase ;
            IProductionDatabaseWorkspaceFactory ipPDWFactory = new ProductionDatabaseWorkspaceFactoryClass() ;
            productionDataWorkspaceType vStatus = ipPDWFactory.GetProductionDatabaseWorkspaceStatus(ipWorkspace, strOwnerName) ;
            if (vStatus == productionDataWorkspaceType.NotProductionDB )
            {
                IDatabaseConnectionInfo2 ipWorkspaceConnectionInfo = ipWorkspace as IDatabaseConnectionInfo2 ;
                // For a non-production database, the owner is editable only if it is the connected
                // user (exact, case-sensitive match) and the connection has admin rights.
                if ( ipWorkspaceConnectionInfo.ConnectedUser == strOwnerName )
                    blnIsEditable = GeodatabaseUtilities.Workspace_IsConnectedAsAdmin(ipWorkspace) ;
            }
            else
            {
                // For any production status, editability comes from privileges on the owner's
                // version table.
                blnIsEditable = IsWorkspaceEditable(ipWorkspace, strOwnerName) ;
            }

            ProductionDatabaseOwner owner = new ProductionDatabaseOwner();
            owner.OwnerName = strOwnerName ;
            
            if ( blnIsEditable )
                owner.Permissions = ProductionInternalEngine.WorkspaceEditable ;
            else
                owner.Permissions = ProductionInternalEngine.WorkspaceReadOnly ;

            // A status not listed here leaves Status empty and the icon null.
            switch ( vStatus )
            {
                case productionDataWorkspaceType.UnsupportedProductionDB:
                    owner.Status = ProductionInternalEngine.UnsupportedProductionDatabase ;
                    owner.DisplayIcon = ProductionInternalEngine.ProductionDatabaseUnsupported16 ;
                    break ;
                case productionDataWorkspaceType.NotProductionDB:
                    owner.Status = ProductionInternalEngine.NotProductionDatabase ;
                    owner.DisplayIcon = ProductionInternalEngine.NotProductionDatabase16 ;
                    break ;
                case productionDataWorkspaceType.OutOfDateProductionDB:
                    owner.Status = ProductionInternalEngine.OutOfDateProductionDatabase ;
                    owner.DisplayIcon = ProductionInternalEngine.ProductionDatabaseOutofdate16 ;
                    break ;
                case productionDataWorkspaceType.UpToDateProductionDB:
                    owner.Status = ProductionInternalEngine.UpToDateProductionDatabase ;
                    owner.DisplayIcon = ProductionInternalEngine.ProductionDatabase16 ;
                    break ;
                case productionDataWorkspaceType.UpToDateWithMissingExtensions:
                    owner.Status = ProductionInternalEngine.ProductionDatabaseMissingExtensions ;
                    owner.DisplayIcon = ProductionInternalEngine.ProductionDatabaseMissingComponents16 ;
                    break ;
            }
			return owner ;
		}

		/// <summary>
		/// Opens the owner-qualified PD_DataModelVersion table, falling back to
		/// CDR_DataModelVersion; failures to open are ignored, so a missing table just gives
		/// read-only.
		/// </summary>
		private bool IsWorkspaceEditable ( IWorkspace ipWorkspace, string strOwner )
		{
			bool blnIsEditable = false ;
			ITable ipCheckTable = null ;
			
			try
			{
				string strPQN = GeodatabaseUtilities.Workspace_GetQualifiedNameLessDatabase(ipWorkspace, "PD_DataModelVersion", strOwner) ;
				ipCheckTable = (ipWorkspace as IFeatureWorkspace).OpenTable(strPQN) ;
			}
			catch ( System.Exception )
			{ }

			if ( ipCheckTable == null )
			{
				try
				{
					string strPQN = GeodatabaseUtilities.Workspace_GetQualifiedNameLessDatabase(ipWorkspace, "CDR_DataModelVersion", strOwner) ;
					ipCheckTable = (ipWorkspace as IFeatureWorkspace).OpenTable(strPQN) ;
				}
				catch ( System.Exception )
				{ }
			}

			if ( ipCheckTable != null )
			{
				ESRI.ArcGIS.Geodatabase.IDatasetName ipCheckTableDS = (ipCheckTable as IDataset).FullName as ESRI.ArcGIS.Geodatabase.IDatasetName ;
				
				ESRI.ArcGIS.Geodatabase.ISQLPrivilege ipCheckSQLView = ipCheckTableDS as ESRI.ArcGIS.Geodatabase.ISQLPrivilege ;
				// A privilege value of at least 15 counts as editable; anything lower, or a name
				// that gives no ISQLPrivilege, stays read-only.
				if ( ipCheckSQLView != null && ipCheckSQLView.SQLPrivileges >= 15 )
				{
						blnIsEditable = true ;
				}
			}
			return blnIsEditable ;
		}
		#endregion

		#region Private event handlers

		private void OkButton_Click(object sender, System.EventArgs e)
		{
			this.Close() ;
			// Set after Close so the caller reads a confirmed selection.
			m_blnWasCanceled = false ;
			m_blnWasOKed = true ;
		}

		private void CancelButton_Click(object sender, System.EventArgs e)
		{
			// While loading runs, Cancel only asks the worker to stop; the dialog closes later in
			// LoadingUsers_OnRunWorkerCompleted, after the worker notices at its next per-owner
			// check.
			if ( m_oLoadingUserWorker.IsBusy )
			{
				m_oLoadingUserWorker.CancelAsync() ;
			}
			else
			{
				this.Close() ;
				m_blnWasCanceled = true ;
				m_blnWasOKed = false ;
			}
		}

		private void SelectProductionDatabaseOwnerDialog_Shown(object sender, System.EventArgs e)
		{
			// Loading starts only once the form is visible, so rows appear while the dialog is on
			// screen.
			m_oLoadingUserWorker.RunWorkerAsync() ;
		}

		private void m_OwnersListView_ItemSelectionChanged(object sender, Infragistics.Win.UltraWinListView.ItemSelectionChangedEventArgs e)
		{
			// Keeps OK enabled exactly while a row is selected.
			OkButton.Enabled = m_OwnersListView.SelectedItems.Count > 0 ;
		}

		#endregion		


		#region Windows Form Designer generated code
		private System.ComponentModel.IContainer components;
        
		#region Windows engine local variables
		private Infragistics.Win.Misc.UltraLabel SelectedWorkspaceLabel;
		private Infragistics.Win.UltraWinEditors.UltraTextEditor m_SelectedWorkspaceTextBox;
		private Infragistics.Win.UltraWinListView.UltraListView m_OwnersListView;
		private Infragistics.Win.Misc.UltraButton CancelButton;
		private Infragistics.Win.Misc.UltraButton OkButton;
		#endregion

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Designer Generated Code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
			Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumnPermissions = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Permissions");
			Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn ultraListViewSubItemColumnStatus = new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn("Status");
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
			ultraListViewSubItemColumnPermissions.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			ultraListViewSubItemColumnPermissions.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
			ultraListViewSubItemColumnPermissions.DataType = typeof(string);
			ultraListViewSubItemColumnPermissions.Key = "Permissions";
			ultraListViewSubItemColumnPermissions.Width = 75;
			ultraListViewSubItemColumnStatus.AllowMoving = Infragistics.Win.DefaultableBoolean.False;
			ultraListViewSubItemColumnStatus.AllowSizing = Infragistics.Win.DefaultableBoolean.True;
			ultraListViewSubItemColumnStatus.DataType = typeof(string);
			ultraListViewSubItemColumnStatus.Key = "Status";
			ultraListViewSubItemColumnStatus.Width = 175;
			this.m_OwnersListView.SubItemColumns.AddRange(new Infragistics.Win.UltraWinListView.UltraListViewSubItemColumn[] {
            ultraListViewSubItemColumnPermissions,
            ultraListViewSubItemColumnStatus});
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
			this.m_oLoadingUsersPictureBox.Image = ESRI.Production.Engine.ProductionInternalEngine.LoadingProductLibraryOwners16;
			this.m_oLoadingUsersPictureBox.Location = new System.Drawing.Point(397, 30);
			this.m_oLoadingUsersPictureBox.Name = "m_oLoadingUsersPictureBox";
			this.m_oLoadingUsersPictureBox.Size = new System.Drawing.Size(16, 16);
			this.m_oLoadingUsersPictureBox.TabIndex = 5;
			this.m_oLoadingUsersPictureBox.TabStop = false;
			// 
			// SelectProductionDatabaseOwnerDialog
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
			this.Name = "SelectProductionDatabaseOwnerDialog";
			this.ShowIcon = false;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = ESRI.Production.Engine.ProductionInternalEngine.SelectProductionDatabaseOwnerCaption;
			this.Shown += new System.EventHandler(this.SelectProductionDatabaseOwnerDialog_Shown);
			((System.ComponentModel.ISupportInitialize)(this.m_SelectedWorkspaceTextBox)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_OwnersListView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_oLoadingUsersPictureBox)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
		# region Background Worker
		/// <summary>
		/// Created in the constructor, started by the Shown handler and cancelled by the Cancel
		/// button.
		/// </summary>
		private System.ComponentModel.BackgroundWorker m_oLoadingUserWorker ;
		private string m_strConnectedOwner ;
		private System.Windows.Forms.PictureBox m_oLoadingUsersPictureBox;
		#endregion

		#endregion

	}// end of class SelectProductionDatabaseOwnerDialog
}// end of namespace ESRI.Production.Engine
