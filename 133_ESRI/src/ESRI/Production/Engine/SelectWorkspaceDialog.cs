using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Diagnostics;

using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.PLTS.Framework.COM;

namespace ESRI.Production.Engine
{
	#region SelectWorkspaceDialog Class

	/// <summary>
	/// Summary description for SelectWorkspaceDialog.
	/// </summary>
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("50A7A1A8-7157-49a7-B052-433CB2E63798")]
    [ComVisible(true)]
	public class SelectWorkspaceDialog : BaseDialog, ISelectWorkspaceDialog2
	{
		#region Variable Declarations
		
		/// <summary>
		/// Every entry point adds through AddtoListView, so the list holds each workspace object at
		/// most once.
		/// </summary>
		private System.Windows.Forms.ListBox lstLayers;
		private System.Windows.Forms.Button cmdOK;
		private System.Windows.Forms.Button cmdCancel;
		private System.Windows.Forms.ListView lstWorkspaces;
		
		//Variables
		private IWorkspace m_ipSelectedWorkSpace;
		/// <summary>
		/// COM-visible; with ClassInterfaceType.None, COM clients reach it only through
		/// ISelectWorkspaceDialog2.
		/// </summary>
		private IPLTSUtils m_ipPLTSutils = new PLTSUtilsClass();
		bool m_bItalicizeReplica;
		/// <summary>
		/// Maps each layer to its workspace PathName. AddLayers matches on this path string, not on
		/// the workspace object.
		/// </summary>
		private Dictionary<ILayer, string> m_dictLayerWorkspaces = new Dictionary<ILayer, string>();
		private System.Windows.Forms.GroupBox grpLayers;
		private System.Windows.Forms.GroupBox grpWorkspace;
		private System.Windows.Forms.ColumnHeader columnHeader1;
		private System.Windows.Forms.ColumnHeader columnHeader2;
		private System.ComponentModel.IContainer components;

		#endregion

		#region Constructor

		public SelectWorkspaceDialog()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			lstWorkspaces.Scrollable = true;
		}

		#endregion

		#region Dispose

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

		#region Windows Form Designer generated code

		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectWorkspaceDialog));
			this.lstWorkspaces = new System.Windows.Forms.ListView();
			this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
			this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
			this.cmdCancel = new System.Windows.Forms.Button();
			this.cmdOK = new System.Windows.Forms.Button();
			this.grpLayers = new System.Windows.Forms.GroupBox();
			this.lstLayers = new System.Windows.Forms.ListBox();
			this.grpWorkspace = new System.Windows.Forms.GroupBox();
			this.grpLayers.SuspendLayout();
			this.SuspendLayout();
			// 
			// lstWorkspaces
			// 
            resources.ApplyResources(this.lstWorkspaces, "lstWorkspaces");
			this.lstWorkspaces.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
			this.lstWorkspaces.GridLines = true;
			this.lstWorkspaces.MultiSelect = false;
			this.lstWorkspaces.Name = "lstWorkspaces";
			this.lstWorkspaces.UseCompatibleStateImageBehavior = false;
			this.lstWorkspaces.View = System.Windows.Forms.View.Details;
			this.lstWorkspaces.SelectedIndexChanged += new System.EventHandler(this.lstWorkspaces_SelectedIndexChanged);
			// 
			// columnHeader1
			// 
			this.columnHeader1.Tag = "Workspace";
            resources.ApplyResources(this.columnHeader1, "columnHeader1");
			// 
			// columnHeader2
			// 
			this.columnHeader2.Tag = "Type";
            resources.ApplyResources(this.columnHeader2, "columnHeader2");
			// 
			// cmdCancel
			// 
            resources.ApplyResources(this.cmdCancel, "cmdCancel");
			this.cmdCancel.Name = "cmdCancel";
			this.cmdCancel.UseVisualStyleBackColor = true;
			this.cmdCancel.Click += new System.EventHandler(this.cmdCancel_Click);
			// 
			// cmdOK
			// 
            resources.ApplyResources(this.cmdOK, "cmdOK");
			this.cmdOK.Name = "cmdOK";
			this.cmdOK.UseVisualStyleBackColor = true;
			this.cmdOK.Click += new System.EventHandler(this.cmdOK_Click);
			// 
			// grpLayers
			// 
            resources.ApplyResources(this.grpLayers, "grpLayers");
			this.grpLayers.Controls.Add(this.lstLayers);
			this.grpLayers.Name = "grpLayers";
			this.grpLayers.TabStop = false;
			// 
			// lstLayers
			// 
            resources.ApplyResources(this.lstLayers, "lstLayers");
			this.lstLayers.BackColor = System.Drawing.SystemColors.InactiveBorder;
			this.lstLayers.ForeColor = System.Drawing.SystemColors.AppWorkspace;
			this.lstLayers.FormattingEnabled = true;
			this.lstLayers.Name = "lstLayers";
			this.lstLayers.SelectionMode = System.Windows.Forms.SelectionMode.None;
			// 
			// grpWorkspace
			// 
            resources.ApplyResources(this.grpWorkspace, "grpWorkspace");
			this.grpWorkspace.Name = "grpWorkspace";
			this.grpWorkspace.TabStop = false;
			// 
			// SelectWorkspaceDialog
			// 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ControlBox = false;
			this.Controls.Add(this.lstWorkspaces);
			this.Controls.Add(this.cmdCancel);
			this.Controls.Add(this.cmdOK);
			this.Controls.Add(this.grpLayers);
			this.Controls.Add(this.grpWorkspace);
            this.DialogText = this.Text;
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "SelectWorkspaceDialog";
			this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
			this.Shown += new System.EventHandler(this.SelectWorkspaceDialog_Shown);
			this.grpLayers.ResumeLayout(false);
            this.ResumeLayout(false);

		}
		#endregion

		#region DialogOverrides
		/// <summary>
		/// This method shows the dialog
		/// </summary>
		/// <param name="hWndParent"></param>
		public override void DoModal( int hWndParent )
		{
			// If there is only one workspace, don't do anything!
			if ( lstWorkspaces.Items.Count > 1 )
			{
				base.DoModal(hWndParent);
			}
			else if ( lstWorkspaces.Items.Count == 1 )
			{
				// With exactly one workspace, that one is chosen without showing the dialog. With
				// none, nothing is shown and the selection keeps its previous value.
				m_ipSelectedWorkSpace = ((ObjectListViewItem)lstWorkspaces.Items[0]).CustomObject as IWorkspace;
			}
		}
		#endregion

		#region ISelectWorkspaceDialog2 Members

		/// <summary>
		/// This method allows the control to take into account the IPLTSUtils HasReplica method in deciding whether a workspace should show up as italicized or not
		/// </summary>
		/// <param name="vblnItalicizeReplica"></param>
		public void put_ItalicizeReplica(bool vblnItalicizeReplica)
		{
			// Set this before any Initialize call. Italics are decided only when an item is added,
			// so later changes do not restyle existing items.
			m_bItalicizeReplica = vblnItalicizeReplica;
		}


		/// <summary>
		/// This method gets the selected workspace from the dialog(may be NULL if user cancels)
		/// </summary>
		public IWorkspace GetSelectedWorkspace()
		{
			return m_ipSelectedWorkSpace;
		}

		/// <summary>
		/// This method initializes the dialog with the map
		/// </summary>
		public void InitializeMap(IMap ipMap)
		{
			FindWorkSpaces(ipMap);
		}

		/// <summary>
		/// This method initializes the dialog with the map
		/// </summary>
		public void InitializeMaps(IMaps ipMaps)
		{
			IMap ipMap;
			// Workspaces shared by several maps are listed once, because AddtoListView skips
			// duplicates.
			for (int i = 0; i < ipMaps.Count; i++)
			{
				ipMap = ipMaps[i];
				FindWorkSpaces(ipMap);
			}
		}

		/// <summary>
		/// This method allows the control to be initialized with a workspace set instead of layers (Used in Production Drawing Manager Default Workspace Naming different )
		/// </summary>
		/// <param name="ipWorkspaceSet"></param>
		public void InitializeSet(ISet ipWorkspaceSet)
		{
			IWorkspace ipWorkspace;
			ipWorkspaceSet.Reset();
			object SetObject = ipWorkspaceSet.Next();
			while (SetObject != null)
			{
				ipWorkspace = SetObject as IWorkspace;
				AddtoListView(ipWorkspace);
				SetObject = ipWorkspaceSet.Next();
			}
			// A set carries no layer information, so the layer panel is hidden and the form is
			// shrunk to fit the workspace list alone.
			this.grpLayers.Visible = false;
			this.lstLayers.Visible = false;
			this.lstWorkspaces.Size = new Size(320, 265);
			this.grpWorkspace.Size = new Size(335, 290);
			this.Size = new Size(355, 240);
		}
		#endregion

		#region Helper Method

		/// <summary>
		/// This is a helper method to add workspace in the list and check for duplicates
		/// </summary>
		private void AddtoListView(IWorkspace ipWorkspace)
		{
			string sDisplayName;
			bool bHasReplica = false;
			// A null workspace, or one that is not an IWorkspace, is skipped.
			if (ipWorkspace == null)
			{
				return;
			}

			if (CheckDuplicate(ipWorkspace) == true)
			{
				return;
			}
			sDisplayName = GetDisplayName(ipWorkspace);

			ObjectListViewItem lvItem = new ObjectListViewItem(sDisplayName, (object)ipWorkspace);
			// Any type other than file system or local database is labelled ArcSDE.
			if(ipWorkspace.Type == esriWorkspaceType.esriFileSystemWorkspace)
			{
				lvItem.SubItems.Add("File System");
			}
			else if(ipWorkspace.Type == esriWorkspaceType.esriLocalDatabaseWorkspace)
			{
				lvItem.SubItems.Add("Personal");
			}
			else
			{
				lvItem.SubItems.Add("ArcSDE");
			}
			if (m_bItalicizeReplica == true)
			{
				// If the replica check fails, the workspace is treated as having no replica and is
				// shown in the normal font.
				try
				{
					bHasReplica = m_ipPLTSutils.Workspace_HasReplica(ipWorkspace);
				}
				catch (Exception ex)
				{ bHasReplica = false; }
				if (bHasReplica == true)
				{
					lvItem.Font = new Font(lvItem.Font.Name, lvItem.Font.Size, FontStyle.Italic);
				}
			}
			lstWorkspaces.Items.Add(lvItem);
		}
		/// <summary>
		/// This is a helper method to check for duplicates workspaces
		/// </summary>
		private bool CheckDuplicate(IWorkspace ipWorkspace)
		{
			foreach (ListViewItem lvItem in lstWorkspaces.Items)
			{
				IWorkspace ipLVWorkspace = ((ObjectListViewItem)lvItem).CustomObject as IWorkspace;
				// Reference comparison. The check is linear, so each add costs one pass over the
				// items already listed.
				if (ipWorkspace == ipLVWorkspace)
				{
					return true;
				}
			}
			return false;
		}


		/// <summary>
		/// This is a helper method to get all the workspaces from the layers
		/// </summary>
		private void FindWorkSpaces(IMap ipMap)
		{
			// A null UID enumerates layers of every type, and true descends into group layers.
			IEnumLayer ipEnumLayer = ipMap.get_Layers(null, true);
			if (ipEnumLayer != null)
			{
				ipEnumLayer.Reset();
				ILayer ipLayer;
				IDataset ipDataset;
				IWorkspace ipWorkspace = null;
				while ((ipLayer = ipEnumLayer.Next()) != null)
				{
					if (ipLayer != null)
					{
						//Process only feature type layers
						if (ipLayer is IFeatureLayer || ipLayer is IDimensionLayer || ipLayer is IAnnotationLayer)
						{
							ipDataset = ipLayer as IDataset;
							if (ipDataset != null)
							{
								// If the workspace cannot be read, the layer is skipped rather
								// than aborting the scan.
								try
								{
									ipWorkspace = ipDataset.Workspace;
								}
									//WorkspaceName can throw exceptions if the workspace is invalid, for direct connect sde, etc.
								catch (Exception ex)
								{
									ipWorkspace = null;
								}
								if (ipWorkspace != null)
								{
									if(ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriFileSystemWorkspace ||
										ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriLocalDatabaseWorkspace||
										ipWorkspace.WorkspaceFactory.WorkspaceType == esriWorkspaceType.esriRemoteDatabaseWorkspace)
									{
										// Only feature layers are checked for the route event
										// category; dimension and annotation layers are always
										// kept.
										if (!(ipLayer is IFeatureLayer) ||
												(ipDataset.Category != "Route Event Source"))
										{
											AddtoListView(ipWorkspace);
											// Dictionary.Add throws ArgumentException on a layer
											// already present, so each map's layers may be scanned
											// only once.
											m_dictLayerWorkspaces.Add(ipLayer, ipWorkspace.PathName);
										}
									}
								}
							}
						}
					}
				}
			}
		}


		
		/// <summary>
		/// This is a helper method to construct a displayname for the workspace. For sde workspace need, the server and version name.
		/// For the rest it is just the pathname
		/// </summary>
		private string GetDisplayName(IWorkspace ipWorkspace)
		{
			string DisplayName = "";

			// Remote database gives "server - version", e.g. "gisserver - SDE.DEFAULT". Without a
			// SERVER property it falls back to "PathName - version". All other types give
			// PathName.
			if (ipWorkspace.Type == esriWorkspaceType.esriRemoteDatabaseWorkspace)
			{
				// get version name
				IVersionedWorkspace ipVersionWorkspace = ipWorkspace as IVersionedWorkspace;
				if (ipVersionWorkspace != null)
				{


					IVersion ipVersion = (IVersion)ipVersionWorkspace;
					IPropertySet ipPropertySet = ipWorkspace.ConnectionProperties;
					object propsSetNames;
					object propsSetValues;
					ipPropertySet.GetAllProperties(out propsSetNames, out propsSetValues);
					String[] PropsSetNames = propsSetNames as string[];
					object[] PropsSetValues = propsSetValues as object[];
					bool bFoundServer = false;
					for (int i = 0; i < ipPropertySet.Count; i++)
					{
						// Exact, case-sensitive match on the property name; the first match wins.
						if (PropsSetNames[i] == "SERVER")
						{
							DisplayName = PropsSetValues[i].ToString() + " - " + ipVersion.VersionName;
							bFoundServer = true;
							break;
						}
					}
					if (!bFoundServer)
					{
						DisplayName = (string)ipWorkspace.PathName + " - " + ipVersion.VersionName;
					}
				} 
			}
			else
			{
				DisplayName = (string)ipWorkspace.PathName.ToString();
			}

			return DisplayName;
		}

		#endregion //Helper Method

		#region Event Handlers

		/// <summary>
		/// When OK is selected, the dialog goes away and a valid workspace is returned.
		/// </summary>
		private void cmdOK_Click(object sender, System.EventArgs e)
		{
			if (lstWorkspaces.SelectedItems.Count > 0)
			{
				// With no selection, the previous value is kept.
				m_ipSelectedWorkSpace = ((ObjectListViewItem)lstWorkspaces.SelectedItems[0]).CustomObject as IWorkspace;
			}
			// Hide ends the modal display but keeps this instance, so GetSelectedWorkspace can
			// still be read afterwards.
			this.Hide();
		}


		/// <summary>
		/// When Cancel is selected, the dialog goes away and an invalid workspace is returned.
		/// </summary>

		private void cmdCancel_Click(object sender, System.EventArgs e)
		{
			// Cancel always clears any selection made earlier.
			m_ipSelectedWorkSpace = null;
			this.Hide();
		}

		/// <summary>
		/// When the dialog is shown, if there is only one workspace in the list, don't do anything.
		/// </summary>
		private void SelectWorkspaceDialog_Shown(object sender, EventArgs e)
		{
			if (lstWorkspaces.Items.Count == 1)
			{
				m_ipSelectedWorkSpace = ((ObjectListViewItem)lstWorkspaces.Items[0]).CustomObject as IWorkspace;
				this.Hide();
			}
			else if (lstWorkspaces.Items.Count > 0)
			{
				lstWorkspaces.Focus();
				// Selecting raises SelectedIndexChanged, which fills the layer list for the first
				// workspace.
				lstWorkspaces.Items[0].Selected = true;
			}
		}

		/// <summary>
		/// When a workspace is selected, get all layers from this workspace and add them to the show combobox
		/// </summary>
		private void lstWorkspaces_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			if (lstWorkspaces.SelectedItems.Count > 0)
			{
				IWorkspace ipWorkspace = ((ObjectListViewItem)lstWorkspaces.SelectedItems[0]).CustomObject as IWorkspace;
				AddLayers(ipWorkspace);
			}
		}
		#endregion //Event Handlers

		#region Helper Methods
		/// <summary>
		/// This is a helper method to add layers pointing to the specified workspace into the listbox of layers.
		/// </summary>
		/// <param name="ipWorkspace"></param>
		private void AddLayers(IWorkspace ipWorkspace)
		{
			// Cleared on each selection, so only layers of the current workspace are shown.
			lstLayers.Items.Clear();
			foreach (KeyValuePair<ILayer, string> kvp in m_dictLayerWorkspaces)
			{
				// Layers with the same name appear once, even when several of them use this
				// workspace.
				if ((ipWorkspace.PathName == kvp.Value) && (!lstLayers.Items.Contains(kvp.Key.Name)))
				{
					lstLayers.Items.Add(kvp.Key.Name);
				}
			}
		}
		#endregion
	}

    #endregion

}
