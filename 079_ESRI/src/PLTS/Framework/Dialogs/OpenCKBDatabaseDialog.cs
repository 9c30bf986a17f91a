/*
 * Shows a dialog where the user picks a CKB database to open. The user moves through a product
 * library tree in the browser control. Each tree selection records the catalog instance behind the
 * node, if there is one, and rebuilds the database list from the connection types chosen in the
 * type combo box, leaving out that instance's own database. When exactly one list item is
 * selected, its text fills the name box and Open is enabled. Open stores that item's database in
 * SelectedDatabase with an OK result, and Cancel clears it. Every handler passes exceptions to
 * ExceptionHandler instead of letting them escape.
 */
using System;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinTree;

using ESRI.Production.Desktop;
using ESRI.Production.Engine;

using FrameworkDesktop = ESRI.Production.Framework.FrameworkDesktop;
using IProductLibrary = ESRI.Production.Engine.IProductLibrary;

using CKBDatabaseListView      = ESRI.PLTS.Framework.Controls.CKBDatabaseListView;
using CKBDatabaseListViewItem  = ESRI.PLTS.Framework.Controls.CKBDatabaseListViewItem;

namespace ESRI.PLTS.Framework.Dialogs
{
	[Guid("508b8d88-9d8f-3b2e-9e4f-4f25eff87906")]
	public class OpenCKBDatabaseDialog : BaseDialog, IProductLibraryDialog
	{
		#region Member Variables
		/// <summary>
		/// Set only by Initialize from the product library and handed to the list view on every
		/// rebuild; stays null if Initialize is never called or receives null.
		/// </summary>
		private IProductEnvironment       m_ipProductEnvironment = null;
		/// <summary>
		/// The dialog's result for the caller: the chosen database after Open, null after Cancel.
		/// </summary>
		private ICKBDatabase              m_ipSelectedDB         = null;
		/// <summary>
		/// The catalog instance behind the current tree selection, or null; its database is kept
		/// out of the list.
		/// </summary>
		private IPCatInstance             m_ipCurrentInstance    = null; 
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label label1;
		private ESRI.Production.Desktop.PNBrowserControl m_oPNBrowserControl;
		private System.Windows.Forms.Button m_oUpButton;
		private System.Windows.Forms.Button m_oListButton;
		private System.Windows.Forms.Button m_oDetailsButton;
		private System.Windows.Forms.Button m_oIconsButton;
		private CKBDatabaseListView m_oCKBDatabaseListView;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.TextBox m_oNameTextBox;
		private System.Windows.Forms.ComboBox m_oTypeComboBox;
		private System.Windows.Forms.Button m_oOpenButton;
		private System.Windows.Forms.Button m_oCancelButton;
		#endregion

		#region UserControl Overrides
		public OpenCKBDatabaseDialog()
		{
			try
			{
				// This call is required by the Windows.Forms Designer.
				this.InitializeComponent();

				// InitializeListView compares the selected item's text against these same three
				// constants, so an item added here needs a matching branch there or the list will
				// not be rebuilt for it.
				m_oTypeComboBox.Items.Add( FrameworkDesktop.CKBDatabaseGDBType );
				m_oTypeComboBox.Items.Add( FrameworkDesktop.CKBDatabaseMDFType );
				m_oTypeComboBox.Items.Add( FrameworkDesktop.CKBDatabaseAllType );
				// Setting SelectedItem raises SelectedIndexChanged, so InitializeListView runs
				// here once, before Initialize has supplied the environment.
				m_oTypeComboBox.SelectedItem = FrameworkDesktop.CKBDatabaseGDBType;

				// Open stays disabled until the list reports exactly one selected item.
				m_oOpenButton.Enabled = false;
			}
			catch ( System.Exception ex )
			{
				// A failure is reported with the namespace as its source, and construction carries
				// on.
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( this.components != null )
				{
					this.components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Component Designer generated code
		/// -----------------------------------------------------------------------------
		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		/// -----------------------------------------------------------------------------
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( OpenCKBDatabaseDialog ) );
			this.label1 = new System.Windows.Forms.Label();
			this.m_oPNBrowserControl = new ESRI.Production.Desktop.PNBrowserControl();
			this.m_oUpButton = new System.Windows.Forms.Button();
			this.m_oListButton = new System.Windows.Forms.Button();
			this.m_oDetailsButton = new System.Windows.Forms.Button();
			this.m_oIconsButton = new System.Windows.Forms.Button();
			this.m_oCKBDatabaseListView = new ESRI.PLTS.Framework.Controls.CKBDatabaseListView();
			this.label2 = new System.Windows.Forms.Label();
			this.label3 = new System.Windows.Forms.Label();
			this.m_oNameTextBox = new System.Windows.Forms.TextBox();
			this.m_oTypeComboBox = new System.Windows.Forms.ComboBox();
			this.m_oOpenButton = new System.Windows.Forms.Button();
			this.m_oCancelButton = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// label1
			// 
			resources.ApplyResources( this.label1, "label1" );
			this.label1.Name = "label1";
			// 
			// m_oPNBrowserControl
			// 
			this.m_oPNBrowserControl.AutoCheck = false;
			this.m_oPNBrowserControl.AutoExpand = false;
			resources.ApplyResources( this.m_oPNBrowserControl, "m_oPNBrowserControl" );
			this.m_oPNBrowserControl.Name = "m_oPNBrowserControl";
			this.m_oPNBrowserControl.AfterSelect += new Infragistics.Win.UltraWinTree.AfterNodeSelectEventHandler( this.m_oPNBrowserControl_AfterSelect );
			// 
			// m_oUpButton
			// 
			this.m_oUpButton.Image = FrameworkDesktop.DatabaseListViewUp16;
			resources.ApplyResources( this.m_oUpButton, "m_oUpButton" );
			this.m_oUpButton.Name = "m_oUpButton";
			this.m_oUpButton.UseVisualStyleBackColor = true;
			this.m_oUpButton.Click += new System.EventHandler( this.m_oUpButton_Click );
			// 
			// m_oListButton
			// 
			this.m_oListButton.Image = FrameworkDesktop.DatabaseListViewList16;
			resources.ApplyResources( this.m_oListButton, "m_oListButton" );
			this.m_oListButton.Name = "m_oListButton";
			this.m_oListButton.UseVisualStyleBackColor = true;
			this.m_oListButton.Click += new System.EventHandler( this.m_oListButton_Click );
			// 
			// m_oDetailsButton
			// 
			this.m_oDetailsButton.Image = FrameworkDesktop.DatabaseListViewDetails16;
			resources.ApplyResources( this.m_oDetailsButton, "m_oDetailsButton" );
			this.m_oDetailsButton.Name = "m_oDetailsButton";
			this.m_oDetailsButton.UseVisualStyleBackColor = true;
			this.m_oDetailsButton.Click += new System.EventHandler( this.m_oDetailsButton_Click );
			// 
			// m_oIconsButton
			// 
			this.m_oIconsButton.Image = FrameworkDesktop.DatabaseListViewIcons16;
			resources.ApplyResources( this.m_oIconsButton, "m_oIconsButton" );
			this.m_oIconsButton.Name = "m_oIconsButton";
			this.m_oIconsButton.UseVisualStyleBackColor = true;
			this.m_oIconsButton.Click += new System.EventHandler( this.m_oIconsButton_Click );
			// 
			// m_oCKBDatabaseListView
			// 
			resources.ApplyResources( this.m_oCKBDatabaseListView, "m_oCKBDatabaseListView" );
			this.m_oCKBDatabaseListView.MultiSelect = false;
			this.m_oCKBDatabaseListView.Name = "m_oCKBDatabaseListView";
			this.m_oCKBDatabaseListView.ShowItemToolTips = true;
			this.m_oCKBDatabaseListView.Sorting = System.Windows.Forms.SortOrder.Ascending;
			this.m_oCKBDatabaseListView.TileSize = new System.Drawing.Size( 64, 64 );
			this.m_oCKBDatabaseListView.UseCompatibleStateImageBehavior = false;
			this.m_oCKBDatabaseListView.SelectedIndexChanged += new System.EventHandler( this.m_oCKBDatabaseListView_SelectedIndexChanged );
			// 
			// label2
			// 
			resources.ApplyResources( this.label2, "label2" );
			this.label2.Name = "label2";
			// 
			// label3
			// 
			resources.ApplyResources( this.label3, "label3" );
			this.label3.Name = "label3";
			// 
			// m_oNameTextBox
			// 
			resources.ApplyResources( this.m_oNameTextBox, "m_oNameTextBox" );
			this.m_oNameTextBox.Name = "m_oNameTextBox";
			// 
			// m_oTypeComboBox
			// 
			this.m_oTypeComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.m_oTypeComboBox.FormattingEnabled = true;
			resources.ApplyResources( this.m_oTypeComboBox, "m_oTypeComboBox" );
			this.m_oTypeComboBox.Name = "m_oTypeComboBox";
			this.m_oTypeComboBox.SelectedIndexChanged += new System.EventHandler( this.m_oTypeComboBox_SelectedIndexChanged );
			// 
			// m_oOpenButton
			// 
			resources.ApplyResources( this.m_oOpenButton, "m_oOpenButton" );
			this.m_oOpenButton.Name = "m_oOpenButton";
			this.m_oOpenButton.UseVisualStyleBackColor = true;
			this.m_oOpenButton.Click += new System.EventHandler( this.m_oOpenButton_Click );
			// 
			// m_oCancelButton
			// 
			resources.ApplyResources( this.m_oCancelButton, "m_oCancelButton" );
			this.m_oCancelButton.Name = "m_oCancelButton";
			this.m_oCancelButton.UseVisualStyleBackColor = true;
			this.m_oCancelButton.Click += new System.EventHandler( this.m_oCancelButton_Click );
			// 
			// OpenCKBDatabaseDialog
			// 
			resources.ApplyResources( this, "$this" );
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add( this.m_oCancelButton );
			this.Controls.Add( this.m_oOpenButton );
			this.Controls.Add( this.m_oTypeComboBox );
			this.Controls.Add( this.m_oNameTextBox );
			this.Controls.Add( this.label3 );
			this.Controls.Add( this.label2 );
			this.Controls.Add( this.m_oCKBDatabaseListView );
			this.Controls.Add( this.m_oIconsButton );
			this.Controls.Add( this.m_oDetailsButton );
			this.Controls.Add( this.m_oListButton );
			this.Controls.Add( this.m_oUpButton );
			this.Controls.Add( this.m_oPNBrowserControl );
			this.Controls.Add( this.label1 );
			this.DialogText = "Open";
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "OpenCKBDatabaseDialog";
			this.ShowIcon = false;
			this.ShowInTaskbar = false;
			this.ResumeLayout( false );
			this.PerformLayout();
		}
		#endregion Component Designer generated code
		#endregion

		#region Published Properties
		/// <summary>
		/// Read by the caller after the dialog closes; null means nothing was chosen.
		/// </summary>
		public ICKBDatabase SelectedDatabase
		{
            get { return m_ipSelectedDB; }
            set { m_ipSelectedDB = value; }
		}
		#endregion

		#region Public Methods

		public void Initialize( IProductLibrary ipProductLibrary )
		{
			try
			{
				if ( ipProductLibrary != null )
				{
					// The library is stored as the environment that every later list rebuild uses.
					m_ipProductEnvironment = ipProductLibrary;
					
					// The tree is rooted at the instance entry level of the given library.
					m_oPNBrowserControl.Initialize( pcatEntryLevel.pcatEntryLevelInstance, ipProductLibrary );
					m_oPNBrowserControl.NavigateTo( null, true );

					// List is the starting view; the toolbar buttons change it later.
					m_oCKBDatabaseListView.View = System.Windows.Forms.View.List;
				}
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}

		#endregion Public Methods

		#region Events

		#region PNBrowserControl Events
		private void m_oPNBrowserControl_AfterSelect( object sender, SelectEventArgs e )
		{
			try
			{
				// The current view is saved here and restored after the rebuild, so the user's
				// List, Details or Icons choice survives a new tree selection.
				System.Windows.Forms.View oView = m_oCKBDatabaseListView.View;

                // Cleared first so that selecting a node that is not an instance does not keep
                // excluding the previous instance's database.
                m_ipCurrentInstance = null;

				m_oCKBDatabaseListView.Clear();
				// With zero or several selections the Up button keeps whatever state it had
				// before.
				if ( e.NewSelections.Count == 1 )
				{
					m_oUpButton.Enabled = true;
					
					if ( e.NewSelections[ 0 ] is ProductLibraryTreeNode )
					{
						// The product library node is the top of the tree, so there is no parent
						// to move up to.
						m_oUpButton.Enabled = false;
					}
					else if ( e.NewSelections[ 0 ] is PNInstanceTreeNode )
					{
                        // If the node's entry is not an IPCatInstance, the cast gives null and
                        // nothing is excluded.
                        m_ipCurrentInstance = ( ( e.NewSelections[ 0 ] as PNInstanceTreeNode ).Entry as IPCatInstance );
					}					
				}
				
				// The list is rebuilt even when no node is selected, using whatever instance, or
				// null, was recorded above.
				InitializeListView();

				m_oCKBDatabaseListView.View = oView;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}		
		#endregion

		#region m_oTypeComboBox Events
		private void m_oTypeComboBox_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			try
			{
				// Rebuilds the list with the newly chosen connection types while keeping the same
				// exclusion.
				InitializeListView();
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}		
		#endregion

		#region m_oUpButton Events
		private void m_oUpButton_Click( object sender, System.EventArgs e )
		{
			try
			{
                BasePCatTreeNode oNode = m_oPNBrowserControl.SelectedNode;

				if ( oNode != null )
				{
					// Moves the tree to the parent of the selected entry; with no node selected
					// the click does nothing.
					IPCatEntry ipEntry = oNode.Entry.ParentEntry;
					
					m_oPNBrowserControl.NavigateTo( ipEntry, true );
				}
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oListButton Events
		private void m_oListButton_Click( object sender, System.EventArgs e )
		{
			try
			{
				m_oCKBDatabaseListView.View = System.Windows.Forms.View.List;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oDetailsButton Events
		private void m_oDetailsButton_Click( object sender, System.EventArgs e )
		{
			try
			{
				m_oCKBDatabaseListView.View = System.Windows.Forms.View.Details;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oIconsButton Events
		private void m_oIconsButton_Click( object sender, System.EventArgs e )
		{
			try
			{
				m_oCKBDatabaseListView.View = System.Windows.Forms.View.LargeIcon;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oOpenButton Events
		private void m_oOpenButton_Click( object sender, System.EventArgs e )
		{
			try
			{
				Close();

                // This relies on Open being enabled only when exactly one item is selected, which
                // the list's SelectedIndexChanged handler enforces.
                SelectedDatabase = ( m_oCKBDatabaseListView.SelectedItems[ 0 ] as CKBDatabaseListViewItem ).CKBDatabase;
				DialogResult = DialogResult.OK;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oCancelButton Events
		private void m_oCancelButton_Click( object sender, System.EventArgs e )
		{
			try
			{
				Close();

				// Null tells the caller that no database was chosen.
				SelectedDatabase = null;
				DialogResult = DialogResult.Cancel;
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion

		#region m_oCKBDatabaseListView Events
		private void m_oCKBDatabaseListView_SelectedIndexChanged( object sender, System.EventArgs e )
		{
			try
			{
				// Both are reset first, so any selection count other than one leaves Open disabled
				// and the name box empty.
				m_oOpenButton.Enabled = false;
				m_oNameTextBox.Text = "";

				if ( m_oCKBDatabaseListView.SelectedItems.Count == 1 )
				{
					m_oOpenButton.Enabled = true;
					m_oNameTextBox.Text = ( m_oCKBDatabaseListView.SelectedItems[ 0 ] as CKBDatabaseListViewItem ).Text;
				}
			}
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion
		#endregion Events

		#region Private Methods
		/// <summary>
		/// Rebuilds the database list for the current filter. It excludes the current instance's
		/// database, if that instance has one, and maps the combo box choice to connection types.
		/// GDB passes three types (instance, data source, library), MDF passes two (file, misc),
		/// and All passes all five. A choice that matches none of the three constants leaves the
		/// list unchanged.
		/// </summary>
		private void InitializeListView()
		{
			try
			{                
				List<ICKBDatabase> oExcludeList = new List<ICKBDatabase>();

                // With no instance selected the exclusion list is empty and every database of the
                // chosen types can appear.
                if ( m_ipCurrentInstance != null )
                {
                    ICKBDatabase ipCurrentCKBDatabase = m_ipCurrentInstance.Database;
                    if ( ipCurrentCKBDatabase != null )
                    {
                        oExcludeList.Add( ipCurrentCKBDatabase );
                    }
                }

                if ( FrameworkDesktop.CKBDatabaseGDBType == m_oTypeComboBox.SelectedItem.ToString() )
                {
                        m_oCKBDatabaseListView.Initialize( oExcludeList,
                                                           m_ipProductEnvironment,
                                                           ckbConnectionType.ckbConnectionInstance,
                                                           ckbConnectionType.ckbConnectionDataSource,
                                                           ckbConnectionType.ckbConnectionLibrary );
                }
                else if ( FrameworkDesktop.CKBDatabaseMDFType == m_oTypeComboBox.SelectedItem.ToString() )
                {
                        m_oCKBDatabaseListView.Initialize( oExcludeList,
                                                           m_ipProductEnvironment,
                                                           ckbConnectionType.ckbConnectionFile,
                                                           ckbConnectionType.ckbConnectionMisc );
                }
                else if ( FrameworkDesktop.CKBDatabaseAllType == m_oTypeComboBox.SelectedItem.ToString() )
                {
                    m_oCKBDatabaseListView.Initialize( oExcludeList,
                                                       m_ipProductEnvironment,
                                                       ckbConnectionType.ckbConnectionInstance,
                                                       ckbConnectionType.ckbConnectionDataSource,
                                                       ckbConnectionType.ckbConnectionLibrary,
                                                       ckbConnectionType.ckbConnectionFile,
                                                       ckbConnectionType.ckbConnectionMisc );
                }
            }
			catch ( System.Exception ex )
			{
				ExceptionHandler.HandleException( this.GetType().Namespace, ex );
			}
		}
		#endregion Private Methods
	}
}
