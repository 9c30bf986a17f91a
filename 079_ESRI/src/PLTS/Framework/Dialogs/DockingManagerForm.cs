/*
 * Shows and edits a set of named docking layouts, each held as an ICommandBarDockingManager and
 * stored as a blob under the "\DOCKING MANAGER\DOCKING INFO" folder of the property manager.
 * Initialize must run first: it keeps the application reference, loads every stored manager and
 * lists their command names. Selecting a list entry makes that manager m_activeDockMgr and
 * rebuilds a two-level tree of its command bars, in which top-level nodes are non-reference
 * entries and their children are reference entries. Each tree edit flattens the tree back into the
 * active manager, and On_Apply writes all managers to the store. New, Delete and the warning check
 * box write to the store at once, without waiting for OK.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using ESRI.Production.Desktop;
using ESRI.PLTS.Framework.Lib;
using ESRI.Production.Engine;
using ESRI.Production.Framework;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.esriSystem;


namespace ESRI.PLTS.Framework.Dialogs
{
	/// <summary>
	/// Summary description for DockingManagerForm.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None), Guid("b5fe9495-d266-4fee-8fc6-cb46fcdba3e1"), ComVisible(true)] 
	public class DockingManagerForm : BaseDialog, ESRI.Production.Desktop.IDockingManager
	{
		/// <summary>
		/// Application reference passed to Initialize; used to look up command bars, to feed the
		/// component selector and to dock a layout on preview.
		/// </summary>
		private ESRI.ArcGIS.Framework.IApplication m_ipApp = null;
        /// <summary>
        /// Managers kept in the same order as the FrameworkCommandsList items. Handlers use a list
        /// selection index directly as an index here, so both must be added to and removed from
        /// together.
        /// </summary>
        private List<ICommandBarDockingManager> m_aryPLTSDockingManagers = null;
        /// <summary>
        /// Manager whose layout the tree currently shows; tree edits, the hide-others box and
        /// Delete act on it. Each list selection replaces it.
        /// </summary>
        private ICommandBarDockingManager m_activeDockMgr = null;
        /// <summary>
        /// Former command names of renamed managers; On_Apply deletes the stored properties under
        /// these names before writing the managers under their current names, then empties the
        /// list.
        /// </summary>
        private List<string> m_renamedCommandNames = new List<string>();
		private System.Windows.Forms.GroupBox AncillaryToolbarOptionsGroup;
		private System.Windows.Forms.CheckBox HideOthersCheckBox;
		private System.Windows.Forms.Button CancelButton1;
		private System.Windows.Forms.GroupBox FrameworkCommandsGroup;
		private System.Windows.Forms.Button PreviewButton;
		private System.Windows.Forms.Button OKButton;
		private System.Windows.Forms.Button NewButton;
		private System.Windows.Forms.Button DeleteButton;
		private System.Windows.Forms.ToolTip toolTip1;
		private System.Windows.Forms.RadioButton LeftOption;
		private System.Windows.Forms.RadioButton RightOption;
		private System.Windows.Forms.RadioButton TopOption;
		private System.Windows.Forms.RadioButton BottomOption;
		private System.Windows.Forms.RadioButton FloatOption;
		private System.Windows.Forms.Button AddButton;
		private System.Windows.Forms.Button PromoteButton;
		private System.Windows.Forms.Button DemoteButton;
		private System.Windows.Forms.Button DeleteObjectButton;
		private System.Windows.Forms.Button IndentRightButton;
		private System.Windows.Forms.Button IndentLeftButton;
		private System.Windows.Forms.TreeView SelectedDockableObjectsTreeview;
		private System.Windows.Forms.GroupBox AssociatedDockableObjectsOptionsGroup;
		private System.Windows.Forms.ListView FrameworkCommandsList;
		private System.Windows.Forms.ColumnHeader FrameworkCommandsColumnHeader;
		private System.Windows.Forms.CheckBox ShowSettingsChangeWarningCheckBox;
		private System.Windows.Forms.Button ImportButton;
		private System.Windows.Forms.Button ExportButton;
		private System.ComponentModel.IContainer components;

		#region Windows Form Designer generated code

        /// <summary>
        /// Builds only the controls; the managers and tree are filled later by Initialize.
        /// </summary>
        public DockingManagerForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

		/// <summary>
		/// Designer layout; positions and texts come from the form's resource file. The list is
		/// single-select with label editing, so handlers read SelectedIndices[0] as the one chosen
		/// layout, and renames arrive through AfterLabelEdit.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DockingManagerForm));
			this.AncillaryToolbarOptionsGroup = new System.Windows.Forms.GroupBox();
			this.HideOthersCheckBox = new System.Windows.Forms.CheckBox();
			this.OKButton = new System.Windows.Forms.Button();
			this.CancelButton1 = new System.Windows.Forms.Button();
			this.FrameworkCommandsGroup = new System.Windows.Forms.GroupBox();
			this.ExportButton = new System.Windows.Forms.Button();
			this.ImportButton = new System.Windows.Forms.Button();
			this.FrameworkCommandsList = new System.Windows.Forms.ListView();
			this.FrameworkCommandsColumnHeader = new System.Windows.Forms.ColumnHeader();
			this.DeleteButton = new System.Windows.Forms.Button();
			this.NewButton = new System.Windows.Forms.Button();
			this.PreviewButton = new System.Windows.Forms.Button();
			this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
			this.AddButton = new System.Windows.Forms.Button();
			this.PromoteButton = new System.Windows.Forms.Button();
			this.DemoteButton = new System.Windows.Forms.Button();
			this.DeleteObjectButton = new System.Windows.Forms.Button();
			this.IndentRightButton = new System.Windows.Forms.Button();
			this.IndentLeftButton = new System.Windows.Forms.Button();
			this.LeftOption = new System.Windows.Forms.RadioButton();
			this.RightOption = new System.Windows.Forms.RadioButton();
			this.TopOption = new System.Windows.Forms.RadioButton();
			this.BottomOption = new System.Windows.Forms.RadioButton();
			this.FloatOption = new System.Windows.Forms.RadioButton();
			this.SelectedDockableObjectsTreeview = new System.Windows.Forms.TreeView();
			this.AssociatedDockableObjectsOptionsGroup = new System.Windows.Forms.GroupBox();
			this.ShowSettingsChangeWarningCheckBox = new System.Windows.Forms.CheckBox();
			this.AncillaryToolbarOptionsGroup.SuspendLayout();
			this.FrameworkCommandsGroup.SuspendLayout();
			this.AssociatedDockableObjectsOptionsGroup.SuspendLayout();
			this.SuspendLayout();
			// 
			// AncillaryToolbarOptionsGroup
			// 
			resources.ApplyResources(this.AncillaryToolbarOptionsGroup, "AncillaryToolbarOptionsGroup");
			this.AncillaryToolbarOptionsGroup.Controls.Add(this.HideOthersCheckBox);
			this.AncillaryToolbarOptionsGroup.Name = "AncillaryToolbarOptionsGroup";
			this.AncillaryToolbarOptionsGroup.TabStop = false;
			// 
			// HideOthersCheckBox
			// 
			resources.ApplyResources(this.HideOthersCheckBox, "HideOthersCheckBox");
			this.HideOthersCheckBox.Name = "HideOthersCheckBox";
			this.HideOthersCheckBox.CheckedChanged += new System.EventHandler(this.HideOthersCheckBox_CheckedChanged);
			// 
			// OKButton
			// 
			resources.ApplyResources(this.OKButton, "OKButton");
			this.OKButton.Name = "OKButton";
			this.toolTip1.SetToolTip(this.OKButton, resources.GetString("OKButton.ToolTip"));
			this.OKButton.Click += new System.EventHandler(this.OKButton_Click);
			// 
			// CancelButton1
			// 
			resources.ApplyResources(this.CancelButton1, "CancelButton1");
			this.CancelButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.CancelButton1.Name = "CancelButton1";
			this.toolTip1.SetToolTip(this.CancelButton1, resources.GetString("CancelButton1.ToolTip"));
			this.CancelButton1.Click += new System.EventHandler(this.CancelButton1_Click);
			// 
			// FrameworkCommandsGroup
			// 
			resources.ApplyResources(this.FrameworkCommandsGroup, "FrameworkCommandsGroup");
			this.FrameworkCommandsGroup.Controls.Add(this.ExportButton);
			this.FrameworkCommandsGroup.Controls.Add(this.ImportButton);
			this.FrameworkCommandsGroup.Controls.Add(this.FrameworkCommandsList);
			this.FrameworkCommandsGroup.Controls.Add(this.DeleteButton);
			this.FrameworkCommandsGroup.Controls.Add(this.NewButton);
			this.FrameworkCommandsGroup.Controls.Add(this.PreviewButton);
			this.FrameworkCommandsGroup.Name = "FrameworkCommandsGroup";
			this.FrameworkCommandsGroup.TabStop = false;
			// 
			// ExportButton
			// 
			resources.ApplyResources(this.ExportButton, "ExportButton");
			this.ExportButton.Name = "ExportButton";
			this.ExportButton.UseVisualStyleBackColor = true;
			this.ExportButton.Click += new System.EventHandler(this.ExportButton_Click);
			// 
			// ImportButton
			// 
			resources.ApplyResources(this.ImportButton, "ImportButton");
			this.ImportButton.Name = "ImportButton";
			this.ImportButton.UseVisualStyleBackColor = true;
			this.ImportButton.Click += new System.EventHandler(this.ImportButton_Click);
			// 
			// FrameworkCommandsList
			// 
			resources.ApplyResources(this.FrameworkCommandsList, "FrameworkCommandsList");
			this.FrameworkCommandsList.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
				this.FrameworkCommandsColumnHeader});
			this.FrameworkCommandsList.FullRowSelect = true;
			this.FrameworkCommandsList.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
			this.FrameworkCommandsList.HideSelection = false;
			this.FrameworkCommandsList.LabelEdit = true;
			this.FrameworkCommandsList.MultiSelect = false;
			this.FrameworkCommandsList.Name = "FrameworkCommandsList";
			this.FrameworkCommandsList.ShowItemToolTips = true;
			this.FrameworkCommandsList.UseCompatibleStateImageBehavior = false;
			this.FrameworkCommandsList.View = System.Windows.Forms.View.Details;
			this.FrameworkCommandsList.AfterLabelEdit += new System.Windows.Forms.LabelEditEventHandler(this.FrameworkCommandsList_AfterLabelEdit);
			this.FrameworkCommandsList.SelectedIndexChanged += new System.EventHandler(this.FrameworkCommandsList_SelectedIndexChanged);
			this.FrameworkCommandsList.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FrameworkCommandsList_KeyDown);
			// 
			// FrameworkCommandsColumnHeader
			// 
			resources.ApplyResources(this.FrameworkCommandsColumnHeader, "FrameworkCommandsColumnHeader");
			// 
			// DeleteButton
			// 
			resources.ApplyResources(this.DeleteButton, "DeleteButton");
			this.DeleteButton.Name = "DeleteButton";
			this.toolTip1.SetToolTip(this.DeleteButton, resources.GetString("DeleteButton.ToolTip"));
			this.DeleteButton.Click += new System.EventHandler(this.DeleteButton_Click);
			// 
			// NewButton
			// 
			resources.ApplyResources(this.NewButton, "NewButton");
			this.NewButton.Name = "NewButton";
			this.toolTip1.SetToolTip(this.NewButton, resources.GetString("NewButton.ToolTip"));
			this.NewButton.Click += new System.EventHandler(this.NewButton_Click);
			// 
			// PreviewButton
			// 
			resources.ApplyResources(this.PreviewButton, "PreviewButton");
			this.PreviewButton.Name = "PreviewButton";
			this.toolTip1.SetToolTip(this.PreviewButton, resources.GetString("PreviewButton.ToolTip"));
			this.PreviewButton.Click += new System.EventHandler(this.PreviewButton_Click);
			// 
			// AddButton
			// 
			resources.ApplyResources(this.AddButton, "AddButton");
			this.AddButton.Name = "AddButton";
			this.toolTip1.SetToolTip(this.AddButton, resources.GetString("AddButton.ToolTip"));
			this.AddButton.Click += new System.EventHandler(this.AddButton_Click);
			// 
			// PromoteButton
			// 
			resources.ApplyResources(this.PromoteButton, "PromoteButton");
			this.PromoteButton.Name = "PromoteButton";
			this.PromoteButton.Tag = "";
			this.toolTip1.SetToolTip(this.PromoteButton, resources.GetString("PromoteButton.ToolTip"));
			this.PromoteButton.Click += new System.EventHandler(this.PromoteButton_Click);
			// 
			// DemoteButton
			// 
			resources.ApplyResources(this.DemoteButton, "DemoteButton");
			this.DemoteButton.Name = "DemoteButton";
			this.toolTip1.SetToolTip(this.DemoteButton, resources.GetString("DemoteButton.ToolTip"));
			this.DemoteButton.Click += new System.EventHandler(this.DemoteButton_Click);
			// 
			// DeleteObjectButton
			// 
			resources.ApplyResources(this.DeleteObjectButton, "DeleteObjectButton");
			this.DeleteObjectButton.Name = "DeleteObjectButton";
			this.toolTip1.SetToolTip(this.DeleteObjectButton, resources.GetString("DeleteObjectButton.ToolTip"));
			this.DeleteObjectButton.Click += new System.EventHandler(this.DeleteObjectButton_Click);
			// 
			// IndentRightButton
			// 
			resources.ApplyResources(this.IndentRightButton, "IndentRightButton");
			this.IndentRightButton.Name = "IndentRightButton";
			this.IndentRightButton.Tag = "";
			this.toolTip1.SetToolTip(this.IndentRightButton, resources.GetString("IndentRightButton.ToolTip"));
			this.IndentRightButton.Click += new System.EventHandler(this.IndentRightButton_Click);
			// 
			// IndentLeftButton
			// 
			resources.ApplyResources(this.IndentLeftButton, "IndentLeftButton");
			this.IndentLeftButton.Name = "IndentLeftButton";
			this.toolTip1.SetToolTip(this.IndentLeftButton, resources.GetString("IndentLeftButton.ToolTip"));
			this.IndentLeftButton.Click += new System.EventHandler(this.IndentLeftButton_Click);
			// 
			// LeftOption
			// 
			resources.ApplyResources(this.LeftOption, "LeftOption");
			this.LeftOption.Name = "LeftOption";
			this.LeftOption.Tag = "2";
			this.LeftOption.CheckedChanged += new System.EventHandler(this.LeftOption_CheckedChanged);
			// 
			// RightOption
			// 
			resources.ApplyResources(this.RightOption, "RightOption");
			this.RightOption.Name = "RightOption";
			this.RightOption.Tag = "4";
			this.RightOption.CheckedChanged += new System.EventHandler(this.RightOption_CheckedChanged);
			// 
			// TopOption
			// 
			resources.ApplyResources(this.TopOption, "TopOption");
			this.TopOption.Name = "TopOption";
			this.TopOption.Tag = "8";
			this.TopOption.CheckedChanged += new System.EventHandler(this.TopOption_CheckedChanged);
			// 
			// BottomOption
			// 
			resources.ApplyResources(this.BottomOption, "BottomOption");
			this.BottomOption.Name = "BottomOption";
			this.BottomOption.Tag = "16";
			this.BottomOption.CheckedChanged += new System.EventHandler(this.BottomOption_CheckedChanged);
			// 
			// FloatOption
			// 
			resources.ApplyResources(this.FloatOption, "FloatOption");
			this.FloatOption.Name = "FloatOption";
			this.FloatOption.Tag = "32";
			this.FloatOption.CheckedChanged += new System.EventHandler(this.FloatOption_CheckedChanged);
			// 
			// SelectedDockableObjectsTreeview
			// 
			resources.ApplyResources(this.SelectedDockableObjectsTreeview, "SelectedDockableObjectsTreeview");
			this.SelectedDockableObjectsTreeview.HideSelection = false;
			this.SelectedDockableObjectsTreeview.HotTracking = true;
			this.SelectedDockableObjectsTreeview.Name = "SelectedDockableObjectsTreeview";
			this.SelectedDockableObjectsTreeview.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.SelectedDockableObjectsTreeview_AfterSelect);
			// 
			// AssociatedDockableObjectsOptionsGroup
			// 
			resources.ApplyResources(this.AssociatedDockableObjectsOptionsGroup, "AssociatedDockableObjectsOptionsGroup");
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.SelectedDockableObjectsTreeview);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.IndentLeftButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.IndentRightButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.DeleteObjectButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.DemoteButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.PromoteButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.AddButton);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.FloatOption);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.BottomOption);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.TopOption);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.RightOption);
			this.AssociatedDockableObjectsOptionsGroup.Controls.Add(this.LeftOption);
			this.AssociatedDockableObjectsOptionsGroup.Name = "AssociatedDockableObjectsOptionsGroup";
			this.AssociatedDockableObjectsOptionsGroup.TabStop = false;
			// 
			// ShowSettingsChangeWarningCheckBox
			// 
			resources.ApplyResources(this.ShowSettingsChangeWarningCheckBox, "ShowSettingsChangeWarningCheckBox");
			this.ShowSettingsChangeWarningCheckBox.Checked = true;
			this.ShowSettingsChangeWarningCheckBox.CheckState = System.Windows.Forms.CheckState.Checked;
			this.ShowSettingsChangeWarningCheckBox.Name = "ShowSettingsChangeWarningCheckBox";
			this.ShowSettingsChangeWarningCheckBox.UseVisualStyleBackColor = true;
			this.ShowSettingsChangeWarningCheckBox.CheckedChanged += new System.EventHandler(this.ShowSettingsChangeWarningCheckBox_CheckedChanged);
			// 
			// DockingManagerForm
			// 
			resources.ApplyResources(this, "$this");
			this.Controls.Add(this.ShowSettingsChangeWarningCheckBox);
			this.Controls.Add(this.CancelButton1);
			this.Controls.Add(this.OKButton);
			this.Controls.Add(this.AssociatedDockableObjectsOptionsGroup);
			this.Controls.Add(this.AncillaryToolbarOptionsGroup);
			this.Controls.Add(this.FrameworkCommandsGroup);
			this.DialogText = FrameworkDesktop.DockingManagerDialogTitle;
			this.Name = "DockingManagerForm";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.AncillaryToolbarOptionsGroup.ResumeLayout(false);
			this.FrameworkCommandsGroup.ResumeLayout(false);
			this.AssociatedDockableObjectsOptionsGroup.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

        #endregion

        #region IDockingManager Component Methods

        /// <summary>
        /// Entry point called with the host application; loads the stored layouts, fills the list
        /// and syncs the warning check box with the stored flag.
        /// </summary>
        public void Initialize(ESRI.ArcGIS.Framework.AppRef app)
		{
			// The wait cursor is reset on both the success and the catch path.
			this.Cursor = Cursors.WaitCursor;
			
			try
			{
				// first save the application
				m_ipApp = app;

				// collection of managers
                m_aryPLTSDockingManagers = new List<ICommandBarDockingManager>();

				// Build the manager collection
				BuildToolbarManagerCollection();
						
				// populate the List box.
				FrameworkCommandsList.Items.Clear();
				// m_activeDockMgr is set here only when still null, so the first manager becomes
				// active on the first call; selecting item 0 below replaces it again through
				// SelectedIndexChanged.
				ICommandBarDockingManager aPLTSDockingManager = null;
				for( int i = 0; i < m_aryPLTSDockingManagers.Count; i++ )
				{
                    aPLTSDockingManager = m_aryPLTSDockingManagers[i];
					if( m_activeDockMgr == null )
					{
						m_activeDockMgr = aPLTSDockingManager;
					}

					FrameworkCommandsList.Items.Add( aPLTSDockingManager.CommandName );
				}

				// Selecting the first item raises SelectedIndexChanged, which fills the tree for
				// that manager; with no managers the whole dock options group stays disabled.
				if( FrameworkCommandsList.Items.Count > 0 )
				{
					FrameworkCommandsList.Items[0].Selected = true;
					AssociatedDockableObjectsOptionsGroup.Enabled = true;
				}
				else
				{
					AssociatedDockableObjectsOptionsGroup.Enabled = false;
				}

                // check to see if the user wants to see and warning on this form
                IPropertyManager propertyMgr = new PropertyManagerClass();
                // A missing flag counts as true. Changing Checked raises
                // ShowSettingsChangeWarningCheckBox_CheckedChanged, which writes the value back to
                // the store.
                if (false == propertyMgr.DoesPropertyExist("DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING"))
                {
                    ShowSettingsChangeWarningCheckBox.Checked = true;
                }
                else
                {
                    if (true == propertyMgr.GetBooleanProperty("DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING"))
                    {
                        ShowSettingsChangeWarningCheckBox.Checked = true;
                    }
                    else
                    {
                        ShowSettingsChangeWarningCheckBox.Checked = false;
                    }
                }

                this.Cursor = Cursors.Default;
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Reads every property in the docking info folder by index and casts each persisted object
		/// to ICommandBarDockingManager. It appends to m_aryPLTSDockingManagers, so callers must
		/// create or clear that list first. Sort uses the default comparer, which requires the
		/// manager type to implement IComparable. Any failure is reported and leaves whatever
		/// managers were read so far in the list.
		/// </summary>
		private void BuildToolbarManagerCollection()
		{
			try
			{
                IPropertyManager propertyMgr = new PropertyManagerClass();

				uint propertyCount = propertyMgr.get_PropertyCount( @"\DOCKING MANAGER\DOCKING INFO" );
				for( uint i = 0; i < propertyCount; i++ )
				{
					string propertyName = string.Empty, category = string.Empty, description = string.Empty;
					IPersist pPersist = null;
					
					propertyMgr.GetPropertyByIndex( i,
						out propertyName,
						out category,
						out pPersist,
						out description );

                    m_aryPLTSDockingManagers.Add( (ICommandBarDockingManager)pPersist );
				}
                // Sorting here fixes the list order; managers added later by New go to the end and
                // are only sorted on the next load.
                m_aryPLTSDockingManagers.Sort();
			}
			catch( System.Exception exc )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", exc );
			}
		}

		/// <summary>
		/// Flattens the tree depth first into a new DockingInfoArray and gives it to the active
		/// manager, replacing its previous array. Each top node is followed by its children, e.g.
		/// tree A(B, C), D yields [A, B, C, D]. SelectedIndexChanged depends on this order when it
		/// rebuilds the tree, because it hangs each reference entry under the last top node before
		/// it.
		/// </summary>
		public void UpdateManagerDockableComponents()
		{
			try
			{
				ESRI.Production.Desktop.IDockingInfoArray dockInfoArray = new DockingInfoArrayClass();

				for( int i = 0; i < SelectedDockableObjectsTreeview.Nodes.Count; i++ )
				{
					if( SelectedDockableObjectsTreeview.Nodes[i].Nodes.Count > 0 )
					{
						dockInfoArray.Add( (ESRI.Production.Desktop.IDockingInfo)((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.Nodes[i]).DockInfo );

						for( int j = 0; j < SelectedDockableObjectsTreeview.Nodes[i].Nodes.Count; j++ )
						{
							dockInfoArray.Add( (ESRI.Production.Desktop.IDockingInfo)((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.Nodes[i].Nodes[j]).DockInfo );
						}
					}
					else
					{
						dockInfoArray.Add( (ESRI.Production.Desktop.IDockingInfo)((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.Nodes[i]).DockInfo );
					}
				}

				// Every tree edit calls this method, so the active manager always holds the tree's
				// current layout in memory even before On_Apply writes it.
				m_activeDockMgr.ArrDockableObjects = dockInfoArray;
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}		
		}

		/// <summary>
		/// Commits all edits: pushes the tree into the active manager, removes the properties
		/// stored under old names, then stores every manager under its current name.
		/// </summary>
		public void On_Apply()
		{
			try
			{
				UpdateManagerDockableComponents();

				// Deleting old names before writing matters for a rename and then a rename back: A
				// renamed to B and back to A queues both A and B, both are deleted, and A is then
				// written again. Writing first would delete the fresh A.
				IPropertyManager renamePropertyMgr = new PropertyManagerClass();
				for( int i = 0; i < m_renamedCommandNames.Count; i++ )
				{
					if( renamePropertyMgr.DoesPropertyExist( @"\DOCKING MANAGER\DOCKING INFO", m_renamedCommandNames[i] ) )
					{
						renamePropertyMgr.DeleteProperty( @"\DOCKING MANAGER\DOCKING INFO", m_renamedCommandNames[i] );
					}
				}
				// Cleared so a later apply in the same session does not delete names that now
				// belong to written managers.
				m_renamedCommandNames.Clear();

				ICommandBarDockingManager aPLTSDockingManager = null;
				for( int i = 0; i < m_aryPLTSDockingManagers.Count; i++ )
				{
                    aPLTSDockingManager = m_aryPLTSDockingManagers[i];

                    IPropertyManager propertyMgr = new PropertyManagerClass();
                    propertyMgr.AddFolderPath(@"\DOCKING MANAGER\DOCKING INFO");
                    // The manager is written as an IPersist blob keyed by its current command
                    // name, the same key Delete and the rename list use.
                    propertyMgr.SetBlobProperty(@"\DOCKING MANAGER\DOCKING INFO", aPLTSDockingManager.CommandName, (IPersist)aPLTSDockingManager);
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		#endregion

		#region Dispose

		/// <summary>
		/// Releases the designer components container before the base dialog disposes.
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

		#endregion

		#region Private Methods

		/// <summary>
		/// Lets the user pick more command bars for the active layout. The names of all bars
		/// already in the tree, top-level and child, are passed to the selector as the already
		/// docked set. Each chosen bar becomes a new top-level, non-reference node docked left at
		/// the end of the tree. Nothing happens when there are no layouts in the list.
		/// </summary>
		private void AddButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( FrameworkCommandsList.Items.Count > 0 )
				{
					// who is already docked..
					this.Cursor = Cursors.WaitCursor;
					// Collects the CmdBarName objects of both top nodes and their children, the
					// same two-level walk UpdateManagerDockableComponents uses.
					ArrayList sDockedObjects = new ArrayList();
					for( int i = 0; i < SelectedDockableObjectsTreeview.Nodes.Count; i++ )
					{
						// add this node...
						if( SelectedDockableObjectsTreeview.Nodes[i].Nodes.Count > 0 )
						{
							sDockedObjects.Add( (SelectedDockableObjectsTreeview.Nodes[i] as System.Windows.Forms.IDockingInfoNode).DockInfo.CmdBarName );

							for( int j = 0; j < SelectedDockableObjectsTreeview.Nodes[i].Nodes.Count; j++ )
							{
								sDockedObjects.Add( (SelectedDockableObjectsTreeview.Nodes[i].Nodes[j] as System.Windows.Forms.IDockingInfoNode).DockInfo.CmdBarName );
							}
						}
						else
						{
							sDockedObjects.Add( (SelectedDockableObjectsTreeview.Nodes[i] as System.Windows.Forms.IDockingInfoNode).DockInfo.CmdBarName );
						}
					}

					SelectDockableComponentsForm selectDockableCompsForm = new SelectDockableComponentsForm();
					selectDockableCompsForm.Initialize( sDockedObjects, ESRI.Production.Engine.CommandBarList.eAllVisibleCommandBars, m_ipApp );
					selectDockableCompsForm.ShowDialog();

					if( selectDockableCompsForm.ToolBarsSelected.Count > 0 )
					{
						for( int i = 0; i < selectDockableCompsForm.ToolBarsSelected.Count; i++ )
						{
							// The node text is the bar's Name; the bar name object itself is
							// stored in DockInfo.
							System.Windows.Forms.IDockingInfoNode nd = new System.Windows.Forms.DockingInfoNode( (((ICommandBarName)selectDockableCompsForm.ToolBarsSelected[i]).Name) );
							nd.DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockLeft;
							nd.DockInfo.IsReference = false;
							nd.DockInfo.CmdBarName = selectDockableCompsForm.ToolBarsSelected[i] as ICommandBarName;
							SelectedDockableObjectsTreeview.Nodes.Add( nd as System.Windows.Forms.TreeNode );
						}
					}

					// The enlarged tree is pushed into the active manager at once, then the first
					// node is selected so AfterSelect sets the buttons.
					UpdateManagerDockableComponents();

					if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
					{
						SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[0];
						EnableOptionButtons( true );
					}
					this.Cursor = Cursors.Default;
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

        /// <summary>
        /// Switches the active layout to the selected list entry and rebuilds the tree from its
        /// stored dockable objects.
        /// </summary>
        private void FrameworkCommandsList_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				this.Cursor = Cursors.WaitCursor;
                ICommandBarDockingManager aPLTSDockingManager = null;
				if( FrameworkCommandsList.SelectedItems.Count > 0 )
				{
                    // The list selection index is used directly on the manager list, relying on
                    // both having the same order.
                    aPLTSDockingManager = m_aryPLTSDockingManagers[FrameworkCommandsList.SelectedIndices[0]];
                    // Must be set before HideOthersCheckBox.Checked changes below, because that
                    // change raises a handler that writes the value back to m_activeDockMgr.
                    m_activeDockMgr = aPLTSDockingManager;

					HideOthersCheckBox.Enabled = true;

					AssociatedDockableObjectsOptionsGroup.Enabled = true;

					NewButton.Enabled = true;
					DeleteButton.Enabled = true;
					PreviewButton.Enabled = true;

					// set the hide component check box..
                    if (aPLTSDockingManager.HideAllOthers)
					{
						HideOthersCheckBox.Checked = true;
					}
					else
					{
						HideOthersCheckBox.Checked = false;
					}

					// The tree is cleared even when the manager has no array; in that case it
					// stays empty and the dock options keep their previous enabled state.
					SelectedDockableObjectsTreeview.Nodes.Clear();
					// populate the dockable components.
					if (null != m_activeDockMgr.ArrDockableObjects)
					{
						ESRI.Production.Desktop.IDockingInfoArray arrDockInfo = m_activeDockMgr.ArrDockableObjects as ESRI.Production.Desktop.IDockingInfoArray;
						for( int i = 0; i < arrDockInfo.Count; i++ )
						{
							System.Windows.Forms.IDockingInfoNode nd = new System.Windows.Forms.DockingInfoNode( ( (PLTS.Framework.Lib.DockingInfo)(arrDockInfo.GetAt(i)) ).CmdBarName.Name );
							nd.DockInfo = (PLTS.Framework.Lib.DockingInfo)(arrDockInfo.GetAt(i));
							
							// add the node to the tree
							if( nd.DockInfo.IsReference == false )
							{
								SelectedDockableObjectsTreeview.Nodes.Add( nd as System.Windows.Forms.TreeNode );
							}
							else
							{
								SelectedDockableObjectsTreeview.Nodes[SelectedDockableObjectsTreeview.Nodes.Count-1].Nodes.Add( nd as System.Windows.Forms.TreeNode );
							}
						}

						if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
						{
							// Selecting a node raises AfterSelect, which sets promote, demote,
							// indent and dock option states for it.
							SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[0];
							EnableOptionButtons( true );
						}
						else
						{
							EnableOptionButtons( false );
						}
					}
				}
				else
				{
					// Reached when the selection is cleared. New stays enabled so a layout can
					// still be created.
					HideOthersCheckBox.Enabled = false;

					AssociatedDockableObjectsOptionsGroup.Enabled = false;

					DeleteButton.Enabled = false;
					PreviewButton.Enabled = false;
				}
				this.Cursor = Cursors.Default;
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
				this.Cursor = Cursors.Default;
			}
		}

		/// <summary>
		/// Enables or disables the five dock position radio buttons together.
		/// </summary>
		private void EnableOptionButtons( bool Enable )
		{
			TopOption.Enabled = Enable;
			LeftOption.Enabled = Enable;
			RightOption.Enabled = Enable;
			BottomOption.Enabled = Enable;
			FloatOption.Enabled = Enable;
		}

		/// <summary>
		/// Acts only when the button becomes checked, since the unchecked button in the group also
		/// raises this event. The position is written to the selected node's DockInfo; AfterSelect
		/// setting Checked also lands here and writes back the same position.
		/// </summary>
		private void LeftOption_CheckedChanged(object sender, System.EventArgs e)
		{
			if( LeftOption.Checked == true )
			{
				((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockLeft;
			}
		}

		/// <summary>
		/// Same rule as the left option, for the right position.
		/// </summary>
		private void RightOption_CheckedChanged(object sender, System.EventArgs e)
		{
			if( RightOption.Checked == true )
			{
				((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockRight;
			}
		}

		/// <summary>
		/// Same rule as the left option, for the top position.
		/// </summary>
		private void TopOption_CheckedChanged(object sender, System.EventArgs e)
		{
			if( TopOption.Checked == true )
			{
				((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockTop;

			}
		}

		/// <summary>
		/// Same rule as the left option, for the bottom position.
		/// </summary>
		private void BottomOption_CheckedChanged(object sender, System.EventArgs e)
		{
			if( BottomOption.Checked == true )
			{
				((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockBottom;
			}		
		}

		/// <summary>
		/// Same rule as the left option, for the floating position.
		/// </summary>
		private void FloatOption_CheckedChanged(object sender, System.EventArgs e)
		{
			if( FloatOption.Checked == true )
			{
				((System.Windows.Forms.IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition = ESRI.ArcGIS.Framework.esriDockFlags.esriDockFloat;
			}
		}

		/// <summary>
		/// Closes without On_Apply, so tree and rename edits are not stored; layouts already
		/// created by New or removed by Delete stay changed in the store.
		/// </summary>
		private void CancelButton1_Click(object sender, System.EventArgs e)
		{
			this.Close();
		}

		/// <summary>
		/// Applies all edits to the store before closing.
		/// </summary>
		private void OKButton_Click(object sender, System.EventArgs e)
		{
			On_Apply();
			this.Close();
		}

		/// <summary>
		/// Copies the box state to the active manager in memory; it is stored by On_Apply.
		/// </summary>
		private void HideOthersCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			if( HideOthersCheckBox.Checked == true )
			{
				m_activeDockMgr.HideAllOthers = true;
			}
			else
			{
				m_activeDockMgr.HideAllOthers = false;
			}
		}

		/// <summary>
		/// Sets the move and indent buttons for the new selection and shows its dock position.
		/// Promote and demote depend only on whether a previous or next sibling exists. Indenting
		/// right is allowed only for a top-level node that has no children, is not first, and whose
		/// own bar and previous sibling's bar are both found by ID in the document's command bars.
		/// Child nodes can only be indented left, which keeps the tree two levels deep.
		/// </summary>
		private void SelectedDockableObjectsTreeview_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
		{
			try
			{
				if( SelectedDockableObjectsTreeview.SelectedNode.NextNode != null )
				{
					DemoteButton.Enabled = true;
				}
				else
				{
					DemoteButton.Enabled = false;
				}

				if( SelectedDockableObjectsTreeview.SelectedNode.PrevNode != null )
				{
					PromoteButton.Enabled = true;
				}
				else
				{
					PromoteButton.Enabled = false;
				}


				// determine if the menu should be allowed to be indented.
				if( SelectedDockableObjectsTreeview.SelectedNode.Parent == null )
				{
					// only indent children
					if( SelectedDockableObjectsTreeview.SelectedNode.Index != 0 && SelectedDockableObjectsTreeview.SelectedNode.Nodes.Count == 0 )
					{
                        // For example, with top nodes A and B and B selected, indent right is
                        // enabled only if the lookups for B's ID here and A's ID below both return
                        // a bar.
                        if (m_ipApp.Document.CommandBars.Find(((IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.CmdBarName.ID, false, false) == null)
						{
							IndentRightButton.Enabled = false;
							IndentLeftButton.Enabled = false;
						}
						// only indent the prev node is a menu.
						else if( SelectedDockableObjectsTreeview.SelectedNode.PrevNode != null )
						{
                            if (m_ipApp.Document.CommandBars.Find(((IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode.PrevNode).DockInfo.CmdBarName.ID, false, false) == null)
							{
								IndentRightButton.Enabled = false;
								IndentLeftButton.Enabled = false;
							}
							else
							{
								IndentRightButton.Enabled = true;
								IndentLeftButton.Enabled = false;
							}
						}
						else
						{
							IndentRightButton.Enabled = false;
							IndentLeftButton.Enabled = false;
						}
					}
					else
					{
						IndentRightButton.Enabled = false;
						IndentLeftButton.Enabled = false;
					}
				}
				else
				{
					// can't allow children of children.
					IndentRightButton.Enabled = false;
					// can indent these.
					IndentLeftButton.Enabled = true;
				}
				
				// Checking a radio button raises its CheckedChanged handler, which writes the same
				// position back to the node.
				if( SelectedDockableObjectsTreeview.SelectedNode != null )
				{
					EnableOptionButtons( true );
					switch( ((IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.DockingPosition )
					{
						// left
						case ESRI.ArcGIS.Framework.esriDockFlags.esriDockLeft:
						{
							LeftOption.Checked = true;
							break;
						}
						// Right
						case ESRI.ArcGIS.Framework.esriDockFlags.esriDockRight:
						{
							RightOption.Checked = true;
							break;
						}
						// Top
						case ESRI.ArcGIS.Framework.esriDockFlags.esriDockTop:
						{
							TopOption.Checked = true;
							break;
						}
						// Bottom
						case ESRI.ArcGIS.Framework.esriDockFlags.esriDockBottom:
						{
							BottomOption.Checked = true;
							break;
						}
						// Float
						case ESRI.ArcGIS.Framework.esriDockFlags.esriDockFloat:
						{
							FloatOption.Checked = true;
							break;
						}
						// A position outside the five handled values leaves the radio buttons as
						// they were.
						default:
						{
							break;
						}
					}
				}
				else
				{
					EnableOptionButtons( false );
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Applies all edits without closing the dialog.
		/// </summary>
		private void ApplyButton_Click(object sender, System.EventArgs e)
		{
			On_Apply();
		}

		/// <summary>
		/// Moves the selected node one place up among its siblings by removing it and inserting a
		/// clone at the previous sibling's index. Example: siblings [A, B, C] with B selected gives
		/// new_index 0; after removal [A, C], inserting at 0 gives [B, A, C]. AfterSelect enables
		/// this button only when a previous sibling exists.
		/// </summary>
		private void PromoteButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
				{
					int new_index = SelectedDockableObjectsTreeview.SelectedNode.PrevNode.Index;
					// The clone is taken before Remove so the node and its subtree are reinserted
					// as a copy.
					TreeNode selectedNode = (TreeNode)SelectedDockableObjectsTreeview.SelectedNode.Clone();
					if( SelectedDockableObjectsTreeview.SelectedNode.Parent == null )
					{

						SelectedDockableObjectsTreeview.SelectedNode.Remove();
						SelectedDockableObjectsTreeview.Nodes.Insert( new_index, selectedNode );
						SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[new_index];
					}
					else
					{
						// The parent's index is read before removal; removing a child does not
						// shift its parent, so the index stays valid for the insert.
						int parentNodeIndex = SelectedDockableObjectsTreeview.SelectedNode.Parent.Index;
						SelectedDockableObjectsTreeview.SelectedNode.Remove();
						SelectedDockableObjectsTreeview.Nodes[parentNodeIndex].Nodes.Insert( new_index, selectedNode );
						SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[parentNodeIndex].Nodes[new_index];
						SelectedDockableObjectsTreeview.SelectedNode.ExpandAll();
						SelectedDockableObjectsTreeview.Refresh();
					}
					UpdateManagerDockableComponents();
				}

			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Makes the selected top-level node the last child of its previous sibling and marks it as
		/// a reference. Example: top nodes [A, B] with B selected: new_index 0, a clone of B is
		/// added under A at child_index, then B is removed, leaving A(B). Removing B does not shift
		/// A because B comes after it.
		/// </summary>
		private void IndentRightButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
				{
					int new_index = SelectedDockableObjectsTreeview.SelectedNode.PrevNode.Index;
					int child_index = SelectedDockableObjectsTreeview.SelectedNode.PrevNode.Nodes.Add( (TreeNode)SelectedDockableObjectsTreeview.SelectedNode.Clone() );
					SelectedDockableObjectsTreeview.SelectedNode.Remove();
					SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[new_index].Nodes[child_index];
					((IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.IsReference = true;
					UpdateManagerDockableComponents();
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Moves the selected child to the top level right after its parent and clears its
		/// reference mark. Example: A(B, C), D with B selected: new_index 0, the clone goes in at
		/// 1, giving A(C), B, D. Only the moved node leaves the parent; its later siblings stay
		/// under it.
		/// </summary>
		private void IndentLeftButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
				{
					int new_index = SelectedDockableObjectsTreeview.SelectedNode.Parent.Index;
					TreeNode selectedNode = (TreeNode)SelectedDockableObjectsTreeview.SelectedNode.Clone();
					SelectedDockableObjectsTreeview.SelectedNode.Remove();
					SelectedDockableObjectsTreeview.Nodes.Insert( new_index+1, selectedNode );
					SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[new_index+1];
					((IDockingInfoNode)SelectedDockableObjectsTreeview.SelectedNode).DockInfo.IsReference = false;
					UpdateManagerDockableComponents();
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Moves the selected node one place down among its siblings. Example: [A, B, C] with A
		/// selected: new_index 1; after removal [B, C], and inserting at the old index 1 places A
		/// after B, giving [B, A, C]. AfterSelect enables this button only when a next sibling
		/// exists.
		/// </summary>
		private void DemoteButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
				{
					int new_index = SelectedDockableObjectsTreeview.SelectedNode.NextNode.Index;
					TreeNode selectedNode = (TreeNode)SelectedDockableObjectsTreeview.SelectedNode.Clone();
					if( SelectedDockableObjectsTreeview.SelectedNode.Parent == null )
					{
						SelectedDockableObjectsTreeview.SelectedNode.Remove();
						SelectedDockableObjectsTreeview.Nodes.Insert( new_index, selectedNode );
						SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[new_index];
					}
					else
					{
						int parentNodeIndex = SelectedDockableObjectsTreeview.SelectedNode.Parent.Index;
						SelectedDockableObjectsTreeview.SelectedNode.Remove();
						SelectedDockableObjectsTreeview.Nodes[parentNodeIndex].Nodes.Insert( new_index, selectedNode );
						SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[parentNodeIndex].Nodes[new_index];
						SelectedDockableObjectsTreeview.SelectedNode.ExpandAll();
						SelectedDockableObjectsTreeview.Refresh();
					}
					UpdateManagerDockableComponents();
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Removes the selected node and picks a neighbour as the new selection. A node with
		/// children, which is always top level, is removed with its whole subtree only after the
		/// user confirms. A childless node is removed without asking.
		/// </summary>
		private void DeleteObjectButton_Click(object sender, System.EventArgs e)
		{
			if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
			{
				if( SelectedDockableObjectsTreeview.SelectedNode.Nodes.Count > 0 )
				{
					// see if the user really wants to delete all the children, and the object
					if( DialogResult.Yes == MessageBox.Show( FrameworkDesktop.DockingManagerDeleteReferenceComponentsMessage ,
						FrameworkDesktop.DockingManagerDeleteReferenceComponentsCaption, MessageBoxButtons.YesNo,
						MessageBoxIcon.Warning ) )
					{
						// remove the node, with all its children: simple huh?
						int index = SelectedDockableObjectsTreeview.SelectedNode.Index;
						SelectedDockableObjectsTreeview.SelectedNode.Remove();
						if( SelectedDockableObjectsTreeview.Nodes.Count > 0 )
						{
							// If the removed node was last, the new last node is chosen; otherwise
							// the node that moved into its place is. Example: [A, B, C] deleting C
							// (index 2) leaves a count of 2, equal to index, so B is selected.
							if( index == SelectedDockableObjectsTreeview.Nodes.Count )
							{
								SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[index-1];
							}
							else
							{
								SelectedDockableObjectsTreeview.SelectedNode = SelectedDockableObjectsTreeview.Nodes[index];
							}
						}

						UpdateManagerDockableComponents();
					}
				}
				else
				{
					TreeNode parentNode = SelectedDockableObjectsTreeview.SelectedNode.Parent;
					// Siblings are taken from the parent when there is one, so the same index rule
					// applies to a child's siblings. If the last child is removed, the parent is
					// selected instead.
					TreeNodeCollection siblingNodes = ( parentNode == null ) ? SelectedDockableObjectsTreeview.Nodes : parentNode.Nodes;
					int index = SelectedDockableObjectsTreeview.SelectedNode.Index;
					SelectedDockableObjectsTreeview.SelectedNode.Remove();
					if( siblingNodes.Count > 0 )
					{
						if( index == siblingNodes.Count )
						{
							SelectedDockableObjectsTreeview.SelectedNode = siblingNodes[index-1];
						}
						else
						{
							SelectedDockableObjectsTreeview.SelectedNode = siblingNodes[index];
						}
					}
					else if( parentNode != null )
					{
						SelectedDockableObjectsTreeview.SelectedNode = parentNode;
					}

					UpdateManagerDockableComponents();
				}
			}
			// An empty tree leaves nothing for the dock options to act on, so they are disabled.
			if( SelectedDockableObjectsTreeview.Nodes.Count <= 0 )
			{
				EnableOptionButtons( false );
			}
		}

		/// <summary>
		/// Docks the selected layout in the application as it is held in memory, which includes
		/// tree edits not yet applied. Whether it docks depends on the stored warning flag and on
		/// the warning form's result.
		/// </summary>
		private void PreviewButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( FrameworkCommandsList.Items.Count > 0 )
				{
                    IPropertyManager propertyMgr = new PropertyManagerClass();
					// Despite its name, this ends true when the layout should be docked: either
					// the flag is off, or the warning form returned OK.
					bool showWarning = false;
					try
					{
						// A missing flag is treated as show the warning. When the flag is false,
						// the layout is applied straight away. Otherwise it is applied only
						// if the warning form returns OK.
						if( propertyMgr.DoesPropertyExist( "DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING" ) == false || 
							propertyMgr.GetBooleanProperty( "DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING" ) == true )
						{
							ResetToolbarSettingsWarningForm resetToolbarSettingsWarnFrm = new ResetToolbarSettingsWarningForm();						
							if( DialogResult.OK == resetToolbarSettingsWarnFrm.ShowDialog() )
							{
								showWarning = true;
							}
							else
							{
								showWarning = false;
							}
						}
						else
						{
							showWarning = true;
						}
					}
					catch( System.Exception ex )
					{
						// A failure while reading the flag or showing the form is reported and
						// leaves showWarning false, so nothing is docked.
						ExceptionHandler.HandleException( "Base Docking Command", ex );
					}

					// check to see if the user wants to see and warning on the 
					// preview form, every time the form is displayed
					if( propertyMgr.DoesPropertyExist( "DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING" ) == false || 
						propertyMgr.GetBooleanProperty( "DOCKING MANAGER\\SETTINGS", "SHOW RESET TOOLBAR WARNING" ) == true )
					{
						// The flag is read again after the warning form closes and mirrored in the
						// check box.
						ShowSettingsChangeWarningCheckBox.Checked = true;
					}
					else
					{
						ShowSettingsChangeWarningCheckBox.Checked = false;
					}

					if( true == showWarning )
					{
						m_aryPLTSDockingManagers[FrameworkCommandsList.SelectedIndices[0]].DockObjects( m_ipApp );
					}
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Base Docking Command", ex );
			}
		}

		/// <summary>
		/// Creates a new layout from a name the user enters and stores it at once.
		/// </summary>
		private void NewButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// create a new item and put it into the list.
				AddNewEnvironmentCommandForm aNewEnvCmdForm = new AddNewEnvironmentCommandForm();
				aNewEnvCmdForm.ShowDialog();

				char[] trimChar = new char[1];
				bool isDuplicate = false;

				trimChar = " ".ToCharArray();
				// A name that is empty or contains only spaces is ignored without a message.
				if( ""  != aNewEnvCmdForm.CommandName.TrimStart( trimChar ) )
				{
					ICommandBarDockingManager dockMgr = new CommandBarDockingManager();

					for( int i = 0; i < m_aryPLTSDockingManagers.Count; i++ )
					{
						// Exact, case-sensitive comparison on the untrimmed name, so "Edit " and
						// "Edit" count as different names.
						if( aNewEnvCmdForm.CommandName.ToString() == m_aryPLTSDockingManagers[i].CommandName.ToString() )
						{
							isDuplicate = true;
							break;
						}
					}

					if( true == isDuplicate )
					{
                        // The entered name replaces the {0} placeholder in the warning text.
                        MessageBox.Show(FrameworkDesktop.DockingManagerUnableAddSettings.Replace("{0}", aNewEnvCmdForm.CommandName),
							FrameworkDesktop.PropertyPageValidationWarningTitle,
							MessageBoxButtons.OK, MessageBoxIcon.Warning );
					}
					else
					{
						dockMgr.CommandName = aNewEnvCmdForm.CommandName;
						// A new layout starts with hide-others set and a fresh GUID in braces as
						// its command ID.
						dockMgr.HideAllOthers = true;
						Guid aGuid = System.Guid.NewGuid();
						UID uid = new UIDClass();
						uid.Value =  "{" + aGuid.ToString() + "}";
						dockMgr.CommandID = uid;

                        IPropertyManager propertyMgr = new PropertyManagerClass();
                        if (!propertyMgr.DoesFolderExist(@"\DOCKING MANAGER\DOCKING INFO"))
                        {
                            propertyMgr.AddFolder(@"\DOCKING MANAGER\DOCKING INFO");
                        }
                        // Stored right away, so the layout survives even if the dialog is
                        // cancelled.
                        propertyMgr.SetBlobProperty(@"\DOCKING MANAGER\DOCKING INFO", dockMgr.CommandName, (IPersist)dockMgr);
						m_aryPLTSDockingManagers.Add( dockMgr );
						FrameworkCommandsList.Items.Add( dockMgr.CommandName );
						// The manager and the list item were both appended, so index Count-1 is
						// the new item; selecting it makes the new manager active through
						// SelectedIndexChanged.
						FrameworkCommandsList.Items[m_aryPLTSDockingManagers.Count-1].Selected = true;
					}
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// After confirmation, deletes the active layout from the store and from both lists at
		/// once, then moves the list selection. It relies on m_activeDockMgr being the manager of
		/// the selected item, which SelectedIndexChanged keeps true.
		/// </summary>
		private void DeleteButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				if( FrameworkCommandsList.Items.Count > 0 &&
					DialogResult.Yes == MessageBox.Show( FrameworkDesktop.DockingManagerDeleteDockingSettingsMessage,
						FrameworkDesktop.DockingManagerDeleteDockingSettingsCaption, MessageBoxButtons.YesNo,
						MessageBoxIcon.Question ) )
				{
					int index = FrameworkCommandsList.SelectedIndices[0];
                    IPropertyManager propertyMgr = new PropertyManagerClass();
                    // The property is deleted under the current name. If the layout was renamed in
                    // this session, its old name stays queued in m_renamedCommandNames for
                    // On_Apply.
                    propertyMgr.DeleteProperty(@"\DOCKING MANAGER\DOCKING INFO", m_activeDockMgr.CommandName);
					m_aryPLTSDockingManagers.Remove(m_activeDockMgr);
					FrameworkCommandsList.Items.RemoveAt( index );
					
					if( FrameworkCommandsList.Items.Count > 0 )
					{
						// Example: with 3 items, deleting index 2 leaves 2 items, equal to index,
						// so item 1 is selected; otherwise the item that moved into the deleted
						// slot is selected.
						if( FrameworkCommandsList.Items.Count == index )
						{
							FrameworkCommandsList.Items[FrameworkCommandsList.Items.Count-1].Selected = true;
						}
						else
						{
							FrameworkCommandsList.Items[index].Selected = true;
						}
					}
					else
					{
						// With no layouts left, the tree is cleared and the dock options group
						// disabled.
						SelectedDockableObjectsTreeview.Nodes.Clear();
						AssociatedDockableObjectsOptionsGroup.Enabled = false;
					}
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Renames the edited layout in memory. A null label means the edit produced no new text
		/// and is ignored; an empty label is rejected so the item keeps its name.
		/// </summary>
		private void FrameworkCommandsList_AfterLabelEdit(object sender, System.Windows.Forms.LabelEditEventArgs e)
		{
			try
			{
				if( e.Label != null )
				{					
					if( e.Label == "" )
					{
						e.CancelEdit = true;
					}
					else
					{
						int i = FrameworkCommandsList.SelectedItems[0].Index;
                        string changedValue = e.Label;
						// The old name is queued so On_Apply deletes the property stored under it
						// before writing the manager under its new name. Renaming twice queues
						// both earlier names.
						m_renamedCommandNames.Add( m_aryPLTSDockingManagers[i].CommandName );
						m_aryPLTSDockingManagers[i].CommandName = changedValue;
					}
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// F2 starts label editing of the selected layout, which ends in AfterLabelEdit.
		/// </summary>
		private void FrameworkCommandsList_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if( e.KeyCode == System.Windows.Forms.Keys.F2 )
				{
					FrameworkCommandsList.SelectedItems[0].BeginEdit();
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Stores the check box state as the reset-toolbar warning flag immediately on each change;
		/// Initialize and Preview read this flag.
		/// </summary>
		private void ShowSettingsChangeWarningCheckBox_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
                IPropertyManager propertyMgr = new PropertyManagerClass();
				if( true == ShowSettingsChangeWarningCheckBox.Checked )
				{
					propertyMgr.SetBooleanProperty( "DOCKING MANAGER\\SETTINGS","SHOW RESET TOOLBAR WARNING", true );
				}
				else
				{
					propertyMgr.SetBooleanProperty( "DOCKING MANAGER\\SETTINGS","SHOW RESET TOOLBAR WARNING", false );
				}
			}
			catch( System.Exception ex )
			{
				ExceptionHandler.HandleException( "Docking Manager Command Form", ex );
			}
		}

		/// <summary>
		/// Imports layouts from an XML file chosen by the user, then reloads the list from the
		/// store the same way Initialize does.
		/// </summary>
		private void ImportButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// show the open/save as dialog
				OpenFileDialog pOpenFileDialog = new OpenFileDialog();
				pOpenFileDialog.Filter = FrameworkDesktop.XMLFileFilter; // <-- referenced resource
				if( DialogResult.OK == pOpenFileDialog.ShowDialog( this ) )
				{
					// now that we have the file name, import it.
                    DockingManagerSerializer dockingManagerSerializer = new DockingManagerSerializer();
					dockingManagerSerializer.importFromXML( pOpenFileDialog.FileName );

					// re-initialize the popup
					m_aryPLTSDockingManagers.Clear();
					BuildToolbarManagerCollection();
		
					// populate the List box.
					FrameworkCommandsList.Items.Clear();
					for( int i = 0; i < m_aryPLTSDockingManagers.Count; i++ )
					{
						ICommandBarDockingManager commandBarDockingManager = m_aryPLTSDockingManagers[i];
						FrameworkCommandsList.Items.Add( commandBarDockingManager.CommandName );
					}

					// Selecting item 0 raises SelectedIndexChanged, which replaces m_activeDockMgr
					// with a manager from the reloaded list and rebuilds the tree.
					if( FrameworkCommandsList.Items.Count > 0 )
					{
						FrameworkCommandsList.Items[0].Selected = true;
					}
				}
			}
			catch( System.Exception exc )
			{
				// report the failure
				ExceptionHandler.HandleException( "Docking Manager Command Form", exc );
			}
		}

		/// <summary>
		/// Writes only the selected layout to an XML file, using the in-memory manager, so tree
		/// edits not yet applied are included.
		/// </summary>
		private void ExportButton_Click(object sender, System.EventArgs e)
		{
			try
			{
				// check to see whether the user has selected something to export..
				if( FrameworkCommandsList.SelectedItems.Count > 0 )
				{
					// show the open/save as dialog
					SaveFileDialog pSaveFileDialog = new SaveFileDialog();
					pSaveFileDialog.Filter = FrameworkDesktop.XMLFileFilter; // <-- referenced resource
					if( DialogResult.OK == pSaveFileDialog.ShowDialog( this ) )
					{
						// export the object
						ICommandBarDockingManager commandBarDockingManager = m_aryPLTSDockingManagers[FrameworkCommandsList.SelectedIndices[0]];
                        DockingManagerSerializer dockingManagerSerializer = new DockingManagerSerializer();
						dockingManagerSerializer.exportToXML( pSaveFileDialog.FileName, commandBarDockingManager );
					}

				}
			}
			catch( System.Exception exc )
			{
				// report the failure
				ExceptionHandler.HandleException( "Docking Manager Command Form", exc );
			}
		}
		#endregion
	}
}
