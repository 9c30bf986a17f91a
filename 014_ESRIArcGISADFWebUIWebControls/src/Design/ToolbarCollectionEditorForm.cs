namespace ESRI.ArcGIS.ADF.Web.UI.WebControls.Design
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.ComponentModel;
	using System.Windows.Forms;

    /// <summary>
    /// Form to manage the tools/commands/dropdownbox for the Toolbar.
    /// </summary>
#if PUBLICTYPESONLY
	public class ToolbarCollectionEditorForm : System.Windows.Forms.Form
#else
	internal class ToolbarCollectionEditorForm : System.Windows.Forms.Form
#endif
	{
        private ToolbarBase m_ToolBar;

        private ToolbarItemCollection m_ToolBarItemsCollectionClone;

		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		private System.Windows.Forms.TreeView m_TreeView;

        private System.Windows.Forms.ListView m_ListView;

        private System.Windows.Forms.ColumnHeader m_ListViewColumn;

        private System.Windows.Forms.ImageList m_ImageList;

        private System.Windows.Forms.Button m_AddBtn;

        private System.Windows.Forms.Button m_RemoveBtn;

        private System.Windows.Forms.Button m_OkBtn;

        private System.Windows.Forms.Button m_CancelBtn;

        private System.Windows.Forms.Button m_MoveUpBtn;

        private System.Windows.Forms.Button m_MoveDownBtn;

        private System.Windows.Forms.Label m_ListViewLabel;

        private System.Windows.Forms.Label m_TreeViewLabel;

        private XmlConfiguration m_Configuration;

        /// <summary>
        /// Hold the physical location for the webserver
        /// </summary>
        private string m_PhysicalRunTimeDirectory;

        /// <summary>
        /// Holds the root of the web application.
        /// </summary>
        private string m_WebsiteDirectory;

        private System.Windows.Forms.PropertyGrid m_propertyGrid;

        /// <summary>
        /// Button to open Help 
        /// </summary>
        private System.Windows.Forms.Button m_btnHelp;

        private System.Windows.Forms.Label m_lblCollectionEdtior;

        /// <summary>
        /// The to store the absolute web path.
        /// </summary>
        private string m_AbsoluteArcGISRuntimePath;

        /// <summary>
        /// Initializes the editor for the given toolbar.
        /// </summary>
        /// <param name="toolBar">Passing by reference</param>
        internal ToolbarCollectionEditorForm(ref ToolbarBase toolBar)
        {
            // Get a reference to the Toolbar
            this.m_ToolBar = toolBar;
            this.m_ToolBarItemsCollectionClone = new ToolbarItemCollection();
            //ToolbarDocumentedItems forms collection of SystemToolbars and UserCreatedTools that are registered in the registry.
            CloneToolbarItems(ref this.m_ToolBar, ref this.m_ToolBarItemsCollectionClone);
            // Initialize all the user interface elements
            this.InitializeComponent();

            this.m_OkBtn.Text = ResourceUtility.GetStringResource("WebControlOk");            
            this.m_CancelBtn.Text = ResourceUtility.GetStringResource("WebControlCancel");            
            this.m_btnHelp.Text = ResourceUtility.GetStringResource("WebControlHelp"); 
            //Reference to the arcgis runtime location folder
            this.m_PhysicalRunTimeDirectory = this.GetToolbarClientBaseLocation();
            //Reference to the webdirectory folder
            this.m_WebsiteDirectory = ESRI.ArcGIS.ADF.Web.DesignUtil.GetWebsitePhysicalLocation();
            if (String.IsNullOrEmpty(this.m_WebsiteDirectory))
                this.m_WebsiteDirectory = String.Empty;
            //The arcgis runtime and webdirectory location are obtained , set it in the XmlConfiduration class, shared by all XmlConfiguration.class instances.
            XmlConfiguration.SetImageDirectoryName(m_PhysicalRunTimeDirectory);
            XmlConfiguration.SetWebsiteDirectoryName(m_WebsiteDirectory);
            // The ToolBarBase's typename is passed to this constructor.
            this.m_Configuration = new XmlConfiguration(m_PhysicalRunTimeDirectory, m_ToolBar.GetBuddyControlType(), ref m_TreeView);//ToolBar is a Base class of ESRI.ArcGIS.ADF.Web.UI.WebControls.DesignTime.Toolbar/MapNavigationToolbar/SketchToolbarDesigner, so doesnt matter which one is passed
            // Initialize various component in Toolbar.
            this.InitializeVariables();
            this.InitializeListView();
            m_TreeView.Focus();
            MinimumSize = Size;            
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
        }

		/// <summary>
		/// Clean up any resources beings used.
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
            base.Dispose (disposing);
        }

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify,
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ToolbarCollectionEditorForm));
            this.m_TreeViewLabel = new System.Windows.Forms.Label();
            this.m_AddBtn = new System.Windows.Forms.Button();
            this.m_RemoveBtn = new System.Windows.Forms.Button();
            this.m_OkBtn = new System.Windows.Forms.Button();
            this.m_CancelBtn = new System.Windows.Forms.Button();
            this.m_ListViewLabel = new System.Windows.Forms.Label();
            this.m_MoveUpBtn = new System.Windows.Forms.Button();
            this.m_MoveDownBtn = new System.Windows.Forms.Button();
            this.m_ListView = new System.Windows.Forms.ListView();
            this.m_ListViewColumn = new System.Windows.Forms.ColumnHeader();
            this.m_TreeView = new System.Windows.Forms.TreeView();
            this.m_propertyGrid = new System.Windows.Forms.PropertyGrid();
            this.m_btnHelp = new System.Windows.Forms.Button();
            this.m_lblCollectionEdtior = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // m_TreeViewLabel
            // 
            resources.ApplyResources(this.m_TreeViewLabel, "m_TreeViewLabel");
            this.m_TreeViewLabel.Name = "m_TreeViewLabel";
            // 
            // m_AddBtn
            // 
            resources.ApplyResources(this.m_AddBtn, "m_AddBtn");
            this.m_AddBtn.Name = "m_AddBtn";
            this.m_AddBtn.Click += new System.EventHandler(this.m_AddBtn_Click);
            // 
            // m_RemoveBtn
            // 
            resources.ApplyResources(this.m_RemoveBtn, "m_RemoveBtn");
            this.m_RemoveBtn.Name = "m_RemoveBtn";
            this.m_RemoveBtn.Click += new System.EventHandler(this.m_RemoveBtn_Click);
            // 
            // m_OkBtn
            // 
            resources.ApplyResources(this.m_OkBtn, "m_OkBtn");
            this.m_OkBtn.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.m_OkBtn.Name = "m_OkBtn";
            this.m_OkBtn.Click += new System.EventHandler(this.m_OkBtn_Click);
            // 
            // m_CancelBtn
            // 
            resources.ApplyResources(this.m_CancelBtn, "m_CancelBtn");
            this.m_CancelBtn.Name = "m_CancelBtn";
            this.m_CancelBtn.Click += new System.EventHandler(this.m_CancelBtn_Click);
            // 
            // m_ListViewLabel
            // 
            resources.ApplyResources(this.m_ListViewLabel, "m_ListViewLabel");
            this.m_ListViewLabel.Name = "m_ListViewLabel";
            // 
            // m_MoveUpBtn
            // 
            resources.ApplyResources(this.m_MoveUpBtn, "m_MoveUpBtn");
            this.m_MoveUpBtn.Name = "m_MoveUpBtn";
            this.m_MoveUpBtn.Click += new System.EventHandler(this.m_MoveUpBtn_Click);
            // 
            // m_MoveDownBtn
            // 
            resources.ApplyResources(this.m_MoveDownBtn, "m_MoveDownBtn");
            this.m_MoveDownBtn.Name = "m_MoveDownBtn";
            this.m_MoveDownBtn.Click += new System.EventHandler(this.m_MoveDownBtn_Click);
            // 
            // m_ListView
            // 
            this.m_ListView.Activation = System.Windows.Forms.ItemActivation.OneClick;
            resources.ApplyResources(this.m_ListView, "m_ListView");
            this.m_ListView.AutoArrange = false;
            this.m_ListView.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.m_ListViewColumn});
            this.m_ListView.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.m_ListView.HideSelection = false;
            this.m_ListView.Name = "m_ListView";
            this.m_ListView.UseCompatibleStateImageBehavior = false;
            this.m_ListView.View = System.Windows.Forms.View.Details;
            this.m_ListView.ItemActivate += new System.EventHandler(this.m_ListView_ItemActivate);
            this.m_ListView.Enter += new System.EventHandler(this.m_ListView_Enter);
            this.m_ListView.SelectedIndexChanged += new System.EventHandler(this.m_ListView_SelectedIndexChanged);
            // 
            // m_ListViewColumn
            // 
            resources.ApplyResources(this.m_ListViewColumn, "m_ListViewColumn");
            // 
            // m_TreeView
            // 
            resources.ApplyResources(this.m_TreeView, "m_TreeView");
            this.m_TreeView.HideSelection = false;
            this.m_TreeView.Name = "m_TreeView";
            this.m_TreeView.Enter += new System.EventHandler(this.m_TreeView_Enter);
            this.m_TreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.TreeView_AfterSelect);
            // 
            // m_propertyGrid
            // 
            resources.ApplyResources(this.m_propertyGrid, "m_propertyGrid");
            this.m_propertyGrid.Cursor = System.Windows.Forms.Cursors.HSplit;
            this.m_propertyGrid.LineColor = System.Drawing.SystemColors.ScrollBar;
            this.m_propertyGrid.Name = "m_propertyGrid";
            // 
            // m_btnHelp
            // 
            resources.ApplyResources(this.m_btnHelp, "m_btnHelp");
            this.m_btnHelp.Name = "m_btnHelp";
            this.m_btnHelp.Click += new System.EventHandler(this.m_btnHelp_Click);
            // 
            // m_lblCollectionEdtior
            // 
            resources.ApplyResources(this.m_lblCollectionEdtior, "m_lblCollectionEdtior");
            this.m_lblCollectionEdtior.Name = "m_lblCollectionEdtior";
            // 
            // ToolbarCollectionEditorForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.m_lblCollectionEdtior);
            this.Controls.Add(this.m_btnHelp);
            this.Controls.Add(this.m_propertyGrid);
            this.Controls.Add(this.m_TreeView);
            this.Controls.Add(this.m_MoveDownBtn);
            this.Controls.Add(this.m_MoveUpBtn);
            this.Controls.Add(this.m_ListViewLabel);
            this.Controls.Add(this.m_CancelBtn);
            this.Controls.Add(this.m_OkBtn);
            this.Controls.Add(this.m_RemoveBtn);
            this.Controls.Add(this.m_AddBtn);
            this.Controls.Add(this.m_TreeViewLabel);
            this.Controls.Add(this.m_ListView);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ToolbarCollectionEditorForm";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Show;
            this.Load += new System.EventHandler(this.ToolbarComponentEditorForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Initialize the variables used in the Toolbar
        /// </summary>
        private void InitializeVariables()
        {
            this.m_ImageList = this.m_Configuration.GetImageList();
            BuddyItemEditor.SetToolbar(this.m_ToolBar);
            ClientToolActionEditor.SetToolbar(this.m_ToolBar);
            ObjectUrlEditor.SetToolbar(this.m_ToolBar);
            ServerToolActionClassEditor.SetToolbar(this.m_ToolBar);
            this.m_TreeView.Focus();
            this.m_TreeView.SelectedNode = this.m_TreeView.Nodes[0];//Select root node
        }

        /// <summary>
        /// Iniltialise ListView in the control, which has the target collection
        /// </summary>
        private void InitializeListView()
        {
            this.m_ListView.SmallImageList = m_ImageList;
            //Get a ToolBar class from m_ToolBarItems
            object toolbartool = null;
            foreach (object toolItem in this.m_ToolBarItemsCollectionClone)
            {
                ListViewItem listViewItem = new ListViewItem();
                listViewItem.Text = ((ToolbarItem)toolItem).Name;
                string imagePath = null;

                if (toolItem is ExtendedTool)
                {
                    ExtendedTool exttool = new ExtendedTool() ;
                    exttool = (ExtendedTool)toolItem;
                    imagePath = ((Tool)toolItem).DefaultImage;
                    exttool.DefaultImage = this.m_Configuration.GetAbsoluteRuntimeFilePath(imagePath);//Convert The path from relative to Complete absolute with ArcGISRuntime,SUpports server
                    exttool.SetDisplayImagePath(this.m_WebsiteDirectory, this.m_PhysicalRunTimeDirectory, imagePath);
                    listViewItem.ImageIndex = exttool.ComputeImageIndex(ref m_ImageList);
                    toolbartool = exttool ;
                }
                else if (toolItem is ExtendedCommand)
                {
                    ExtendedCommand extCommand = new ExtendedCommand();
                    extCommand = (ExtendedCommand)toolItem;
                    imagePath = ((Command)toolItem).DefaultImage;
                    extCommand.DefaultImage = this.m_Configuration.GetAbsoluteRuntimeFilePath(imagePath);//Convert The path from relative to Complete absolute with ArcGISRuntime,SUpports server
                    extCommand.SetDisplayImagePath(this.m_WebsiteDirectory, this.m_PhysicalRunTimeDirectory, imagePath);
                    listViewItem.ImageIndex = extCommand.ComputeImageIndex(ref m_ImageList);
                    toolbartool = extCommand;
                }
                else if (toolItem is DropDownBox)
                {
                    ExtendedDropDownBox extDropDownBox = new ExtendedDropDownBox();
                    extDropDownBox = (ExtendedDropDownBox)toolItem;
                    extDropDownBox.SetDisplayImagePath(this.m_WebsiteDirectory, this.m_PhysicalRunTimeDirectory, imagePath);
                    listViewItem.ImageIndex = extDropDownBox.ComputeImageIndex(ref m_ImageList);
                    toolbartool = extDropDownBox;
                }
                else if (toolItem is Separator)
                {
                    ExtendedSeparator extSeparator = new ExtendedSeparator();
                    extSeparator = (ExtendedSeparator)toolItem;
                    listViewItem.ImageIndex = extSeparator.ComputeImageIndex(ref m_ImageList);
                    toolbartool = extSeparator;
                }
                else if (toolItem is Space)
                {
                    ExtendedSpace extSpace = new ExtendedSpace();
                    extSpace = (ExtendedSpace)toolItem;
                    listViewItem.ImageIndex = 0;
                    toolbartool = extSpace;
                }
                object extendedTool = this.CloneToolbarItem(toolbartool);
                listViewItem.Tag = extendedTool;
                this.m_ListView.Items.Add(listViewItem);
            }
        }

        /// <summary>
        /// Initialize the ToolbarItem Collection with all the tools found in the reistry.
        /// </summary>
        /// <param name="source">Currect ToolbarItemCollection</param>
        /// <param name="destination">Empty ToolbarItemCollection</param>
        private void CloneToolbarItems(ref ToolbarBase source, ref ToolbarItemCollection destination)
        {
            //ToolbarDocumentedItems has the collection of SystemToolbars and UserCreatedTools
            destination.Clear();
            //source is a ToolbarItemCollection which contains selected tools from the ToolbarDocumentedItems
            //inner contents should be copied and added to destinations.
            foreach (ToolbarItem tool in source.ToolbarItems)
            {
                Hashtable toolItemProperties = tool.SaveToHashtable();//Get the Set values of ToolbarItem
                ToolbarItem targetTool = null;
                if (tool is Tool)
                {
                    targetTool = new ExtendedTool();
                }
                else if (tool is Command)
                {
                    targetTool = new ExtendedCommand();
                }
                else if (tool is DropDownBox)
                {
                    targetTool = new ExtendedDropDownBox();
                }
                else if (tool is Space)
                {
                    targetTool = new ExtendedSpace();

                }
                else if (tool is Separator)
                {
                    targetTool = new ExtendedSeparator();
                }
                targetTool.LoadFromHashtable(toolItemProperties);
                destination.Add(targetTool);

            }

        }

        /// <summary>
        /// Clone a ToolbarItem
        /// </summary>
        /// <param name="toolbarItem">ToolbarItem</param>
        /// <returns>Cloned ToolbarItem</returns>
        private object CloneToolbarItem(object toolbarItem)
        {
            //Get the Set values of ToolbarItem
            Hashtable toolItemProperties = null;
            object targetTool = null ;
            //Get the settable values and add all distinct value and create a new object. so that any change in peroperties doesnt affet the parent
            if (toolbarItem is ExtendedTool)
            {
                toolItemProperties = ((ExtendedTool)toolbarItem).SaveToHashtable();
                ExtendedTool exttool = new ExtendedTool();
                exttool.LoadFromHashtable(toolItemProperties);
                targetTool = exttool ;
            }
            else if (toolbarItem is ExtendedCommand)
            {
                toolItemProperties = ((ExtendedCommand)toolbarItem).SaveToHashtable();
                ExtendedCommand extCommand = new ExtendedCommand();
                extCommand.LoadFromHashtable(toolItemProperties);
                targetTool = extCommand ;
            }
            else if (toolbarItem is DropDownBox)
            {
                toolItemProperties = ((ExtendedDropDownBox)toolbarItem).SaveToHashtable();
                ExtendedDropDownBox extDropDownBox = new ExtendedDropDownBox();
                extDropDownBox.LoadFromHashtable(toolItemProperties);
                targetTool = extDropDownBox ;
            }
            else if (toolbarItem is Separator)
            {
                toolItemProperties = ((Separator)toolbarItem).SaveToHashtable();
                targetTool = new ExtendedSeparator();
                ((ToolbarItem)targetTool).LoadFromHashtable(toolItemProperties);
            }
            else if (toolbarItem is Space)
            {
                toolItemProperties = ((Space)toolbarItem).SaveToHashtable();
                targetTool = new ExtendedSpace();
                ((ToolbarItem)targetTool).LoadFromHashtable(toolItemProperties);
            }
            if (targetTool is Separator && String.IsNullOrEmpty(((ToolbarItem)targetTool).Name))
            {
                ((ToolbarItem)targetTool).Name = "Separator";
            }
            else if (targetTool is Space && String.IsNullOrEmpty(((ToolbarItem)targetTool).Name))
            {
                ((ToolbarItem)targetTool).Name = "Space";
            }
            return targetTool;
        }

        /// <summary>
        /// Construct the Complete Physical location of the Web-Server toolbar client base location
        /// </summary>
        /// <returns></returns>
        private string GetToolbarClientBaseLocation()
        {
            //Get the Owner(Parent) toolbar.
            string arcgisroot = Utility.GetToolbarClientScriptsLocation(m_ToolBar.StateManager.Context);
            //Write the absolute path to the XmlConfiduration class, which will be used by the se gethe GetRuntimeFilePath(); method
            //Absolute, Server control-s method, retuns a complet>Absolute< path with virtuall directory.
            this.m_AbsoluteArcGISRuntimePath = arcgisroot;
            XmlConfiguration.SetAbsoluteArcGISRuntimePath(arcgisroot);
            //VS2005 considers only \\ while constructing DotNet\VirtualRootDir\arcgisruntime path, o convert it from / to \\.
            arcgisroot = arcgisroot.Replace("/", "\\");
            string physicallocation = ESRI.ArcGIS.ADF.Web.DesignUtil.GetPhysicalLocation(arcgisroot);
            if (String.IsNullOrEmpty(physicallocation))
            {
                physicallocation = ESRI.ArcGIS.ADF.Utility.GetArcGISInstallDir();
                physicallocation = System.IO.Path.Combine(physicallocation, @"DotNet\VirtualRootDir" + arcgisroot);
                if (String.IsNullOrEmpty(physicallocation))
                {
                    physicallocation = @".\";
                }
            }
            return physicallocation;
        }

        /// <summary>
        /// Convert the toolbar item of class extendedtoolbar to toolbar when saving.
        /// </summary>
        /// <param name="extendedToolItem">Cloned toolbar item</param>
        /// <returns></returns>
        private ToolbarItem ConvertExtendedToolItems(object extendedToolItem)//artificial items
        {
            ToolbarItem toolItem = null;
            if (extendedToolItem is ExtendedTool)
            {
                ExtendedTool extTool = (ExtendedTool)extendedToolItem;
                toolItem = new Tool() { 
                    Name = extTool.Name,
                    BuddyItem = extTool.BuddyItem,
                    ClientAction = extTool.ClientAction,
                    Configuration = extTool.Configuration,
                    Cursor = extTool.Cursor,
                    DefaultImage = extTool.DefaultImage,
                    Disabled = extTool.Disabled,
                    DisabledImage = extTool.DisabledImage,
                    EnablePostBack = extTool.EnablePostBack,
                    HoverImage = extTool.HoverImage,
                    JavaScriptFile = extTool.JavaScriptFile,
                    SelectedImage = extTool.SelectedImage,
                    ServerActionAssembly = extTool.ServerActionAssembly,
                    ServerActionClass = extTool.ServerActionClass,
                    ShowLoading = extTool.ShowLoading,
                    Text = extTool.Text,
                    ToolTip = extTool.ToolTip 
                };
            }
            else if (extendedToolItem is ExtendedCommand)
            {
                ExtendedCommand extCommand = (ExtendedCommand)extendedToolItem;
                toolItem = new Command{
                     Name = extCommand.Name,
                     BuddyItem = extCommand.BuddyItem,
                     ClientAction = extCommand.ClientAction,
                     Configuration = extCommand.Configuration,
                     DefaultImage = extCommand.DefaultImage,
                     Disabled = extCommand.Disabled,
                     DisabledImage = extCommand.DisabledImage,
                     EnablePostBack = extCommand.EnablePostBack,
                     HoverImage = extCommand.HoverImage,
                     JavaScriptFile = extCommand.JavaScriptFile,
                     SelectedImage = extCommand.SelectedImage,
                     ServerActionAssembly = extCommand.ServerActionAssembly,
                     ServerActionClass = extCommand.ServerActionClass,
                     ShowLoading = extCommand.ShowLoading,
                     Text = extCommand.Text,
                     ToolTip = extCommand.ToolTip
                };
            }
            else if (extendedToolItem is ExtendedDropDownBox)
            {
                ExtendedDropDownBox extDropDown = (ExtendedDropDownBox)extendedToolItem;
                toolItem = new DropDownBox
                {
                    Name = extDropDown.Name,
                    BuddyItem = extDropDown.BuddyItem,
                    ClientAction = extDropDown.ClientAction,
                    Configuration = extDropDown.Configuration,
                    CssClass = extDropDown.CssClass,
                    Disabled = extDropDown.Disabled,
                    DropDownListWidth = extDropDown.DropDownListWidth,
                    EnablePostBack = extDropDown.EnablePostBack,
                    Items = extDropDown.Items,
                    JavaScriptFile = extDropDown.JavaScriptFile,
                    Label = extDropDown.Label,
                    LabelWidth = extDropDown.LabelWidth,
                    SelectedIndex = extDropDown.SelectedIndex,
                    SelectedItem = extDropDown.SelectedItem,
                    SelectedValue = extDropDown.SelectedValue,
                    ServerActionAssembly = extDropDown.ServerActionAssembly,
                    ServerActionClass = extDropDown.ServerActionClass,
                    ShowLoading = extDropDown.ShowLoading,
                    ToolTip = extDropDown.ToolTip
                };
            }
            else if (extendedToolItem is Space)
            {
                ExtendedSpace extSpace = (ExtendedSpace)extendedToolItem;
                toolItem = new Space{
                    Name = extSpace.Name,
                    Size = extSpace.Size
                };

            }
            else if (extendedToolItem is Separator)
            {
                ExtendedSeparator extSeparator = (ExtendedSeparator)extendedToolItem;
                toolItem = new Separator{
                    Name = extSeparator.Name,
                    DefaultImage = extSeparator.DefaultImage,
                    Size = extSeparator.Size
                };
            }
            return toolItem;
        }

        #region Event Handlers
        /// <summary>
        /// Treeview's event triggered when the item is selected
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void TreeView_AfterSelect(object sender, System.Windows.Forms.TreeViewEventArgs e)
        {
            this.m_AddBtn.Enabled = true;
            this.m_TreeView.HideSelection = false;
            TreeNode treeNode = this.m_TreeView.SelectedNode;
            if (null != treeNode)
                treeNode.SelectedImageIndex = treeNode.ImageIndex;
            this.m_TreeView.Refresh();
        }

        /// <summary>
        /// Event triggers when the focus moved away from the list view to the tree.
        /// </summary>
        /// <param name="sender">Event Provider object</param>
        /// <param name="e">Event Data</param>
        private void m_TreeView_Enter(object sender, System.EventArgs e)
        {
            this.m_AddBtn.Enabled = true;
            this.m_RemoveBtn.Enabled = false;
            this.m_MoveDownBtn.Enabled = false;
            this.m_MoveUpBtn.Enabled = false;
            this.m_TreeView.HideSelection = false;
            TreeNode treeNode = this.m_TreeView.SelectedNode;
            if (null != treeNode)
                treeNode.ImageIndex = treeNode.ImageIndex;
            this.m_TreeView.Refresh();
        }

        /// <summary>
        /// When the selected index changes in the listview, property grid is updated to show the selected items properties
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_ListView_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int count = this.m_ListView.SelectedItems.Count;
            if (count > 0)
            {
                if (count > 1)
                {
                    //Can Move if more than one element in the selected collection
                    this.m_MoveDownBtn.Enabled = true;
                    this.m_MoveUpBtn.Enabled = true;
                }
                this.m_RemoveBtn.Enabled = true;
                object[] selectedToolItems = new object[count];
                int i = 0;
                foreach (ListViewItem listViewitem in this.m_ListView.SelectedItems)
                {
                    selectedToolItems.SetValue(listViewitem.Tag, i++);
                }
                this.m_propertyGrid.SelectedObjects = selectedToolItems;
            }
        }

        /// <summary>
        /// Add the selected treeview items to the list of selected toolbar items
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_AddBtn_Click(object sender, System.EventArgs e)
        {
            TreeNode selectedNode = this.m_TreeView.SelectedNode;
            this.AddSelectedItemToListView(ref selectedNode);
            this.m_TreeView.HideSelection = true;
            this.m_ListView.Focus();
        }

        /// <summary>
        /// Add the selected item to the toolbar
        /// </summary>
        /// <param name="selectedNode"></param>
        private void AddSelectedItemToListView(ref TreeNode selectedNode)
        {
            bool insertable = false;
            object itemTag = null;
            //If it is a Document item, and the Document Item (Tool/Cmd/DDB/Spc/Sprtr) is already present in the ListView, 
            // do not add it to the ListView. Otherwise get the current index and then add it to the ListView
            int insertIndex = this.GetInsertIndex(out insertable);
            string itemText = selectedNode.Text;
            itemTag = selectedNode.Tag;
            if (null == itemTag)
            {
                //Document items contain zero tag object.
                //Create a document start separator if a document separator precedes selected tools or Create a document end separator if a document follows selected tools
                if (!this.isPreviousSeparator(insertIndex - 1))
                {
                    insertIndex = this.AddItem(null, insertIndex, insertable);
                }
                foreach (TreeNode node in selectedNode.Nodes)
                {
                    int index = this.AddItem(node, insertIndex, insertable);
                    insertIndex = index;
                }
                if (insertable && !this.isNextSeparator(insertIndex - 1))//Add a separator before the first document
                {
                    insertIndex = this.AddItem(null, insertIndex, insertable);
                }
            }
            else
            {
                //Anything other than document separator:
                //Create a separator if a separator precedes a selected tools or if a separator follows a selected tools
                if (itemText.Equals("Separator") && (this.isPreviousSeparator(insertIndex - 1) || this.isNextSeparator(insertIndex - 1)))
                {
                }
                else
                {
                    insertIndex = this.AddItem(selectedNode, insertIndex, insertable);
                }
            }
            insertIndex = insertIndex - 1;
            this.m_ListView.SelectedItems.Clear();
            if (insertIndex > this.m_ListView.Items.Count - 1)
                insertIndex = this.m_ListView.Items.Count - 1;
            if (insertIndex > -1)
            {
                ListViewItem listViewItem = this.m_ListView.Items[insertIndex];
                listViewItem.Selected = true;
                this.m_propertyGrid.SelectedObject = listViewItem.Tag;
            }
            this.m_AddBtn.Enabled = false;
        }

        /// <summary>
        /// Add items to the ListView and to ToolbarDocumentItems
        /// </summary>
        /// <param name="node">Node containing the Data</param>
        /// <param name="index">Next index to insert</param>
        /// <param name="isInsertable">Insert/Add Item Flag</param>
        /// <returns></returns>
        private int AddItem(TreeNode node, int index, bool isInsertable)
        {
            object nodeTag = null;
            int imageIndex = 0;
            if (null == node)//Document seprator doesnt have a definition for it the registry.
            {
                ExtendedSeparator separaorTool = new ExtendedSeparator();
                separaorTool.Name = "Separator";
                imageIndex = separaorTool.ComputeImageIndex(ref this.m_ImageList);
                separaorTool.SetImageIndex(imageIndex);
                nodeTag = separaorTool;
            }
            else
            {
                nodeTag = node.Tag;
                imageIndex = node.ImageIndex;
            }
            //Clone the Toolbar item
            object cloneToolbarItem = this.CloneToolbarItem(nodeTag);
            this.m_ToolBarItemsCollectionClone.Add((ToolbarItem)cloneToolbarItem);//Add to ToolbarDocumentItems.
            nodeTag = this.m_ToolBarItemsCollectionClone[this.m_ToolBarItemsCollectionClone.Count - 1];
            //Display item
            ListViewItem listViewItem2 = new ListViewItem();
            listViewItem2.Text = ((ToolbarItem)cloneToolbarItem).Name;
            listViewItem2.ImageIndex = imageIndex;
            listViewItem2.Tag = cloneToolbarItem;
            if (isInsertable)
                this.m_ListView.Items.Insert(index, listViewItem2);
            else
                this.m_ListView.Items.Add(listViewItem2);
            return ++index;
        }

        /// <summary>
        /// Get the next Index from Listview, which is next to the selected index. Also flag to determine if IsInsertable.
        /// </summary>
        /// <param name="isInsertable">Flag that checks to Add to the next available list, instead of inserting to a specific range</param>
        /// <returns>IsInsertable value</returns>
        private int GetInsertIndex(out bool isInsertable)
        {
            int nextIndex = 0;
            isInsertable = false;
            if (this.m_ListView.SelectedIndices.Count > 0)// Items in ListView
            {
                nextIndex = this.m_ListView.SelectedIndices[this.m_ListView.SelectedIndices.Count - 1];
            }
            else if (this.m_ListView.Items.Count > 0)//Listview wont be empty, because already there is one document start and close seprator for each document.
            {
                nextIndex = this.m_ListView.Items.Count - 1;
            }
            nextIndex++;//increment to the next available index
            if (nextIndex <= this.m_ListView.Items.Count)//Checking to insert to any value or add in the next available index.
            {
                isInsertable = true;
            }
            else
            {
                isInsertable = false;
            }
            return nextIndex;
        }

        /// <summary>
        /// Check if the listview contains the document separator tool at current index
        /// </summary>
        /// <param name="currentIndex">Current insert index</param>
        /// <returns>Does the list view have a Separator at the very beginning of the document?</returns>
        private bool isPreviousSeparator(int currentIndex)
        {
            if (currentIndex < this.m_ListView.Items.Count)
            {
                if ((currentIndex >= 0)//When inserting to 0th position, the previous may not be present.
                    && this.m_ListView.Items[currentIndex].Text.StartsWith("Separator"))//When inserting to 0th position, the previous may not be present.
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Check if the listview contains the document separator tool at current index
        /// </summary>
        /// <param name="currentIndex">Current insert index</param>
        private bool isNextSeparator(int currentIndex)
        {
            if (currentIndex + 1 <= this.m_ListView.Items.Count - 1)
            {
                if (this.m_ListView.Items[currentIndex + 1].Text.StartsWith("Separator"))//When inserting 0th position, the next may not be present.
                {
                    return true;
                }
            }
            else
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Removes a tool from the list
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_RemoveBtn_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection   selectedCollection = this.m_ListView.SelectedIndices;
            int selectedIndex = 0;
            //while loop is used, because sinc Index is getting decremented when an item is removed, indexes are off by one.
            //so instead to remove off by one, while loop is used to aboslutely remove the properly displaying indexes , i.e as a sequence.
            while (selectedCollection.Count > 0)
            {
                selectedIndex = selectedCollection[0];
                string itemText = this.m_ListView.Items[selectedIndex].Text;
                ToolbarItem toolItem = this.m_ToolBarItemsCollectionClone.Find(itemText);
                this.m_ToolBarItemsCollectionClone.Remove(toolItem);
                this.m_ListView.Items.RemoveAt(selectedIndex);
            }
            int totalIndex = this.m_ListView.Items.Count ;
            if (selectedIndex > totalIndex -1)
                selectedIndex--;
            if (totalIndex > 0)
            {
                this.m_propertyGrid.SelectedObject = this.m_ListView.Items[selectedIndex].Tag;
                this.m_ListView.Focus();
                this.m_ListView.Items[selectedIndex].Selected = true;
                this.m_ListView_Enter(null, null);
            }
            else//When there are no listview items in the ListView
            {
                this.m_propertyGrid.SelectedObject = null;
                this.m_TreeView.Focus();
            }

        }

        /// <summary>
        /// The collection of selected toolbar items are stored to the the designtime toolbar items and designtime toolbar is closed.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_OkBtn_Click(object sender, System.EventArgs e)
        {
            //Clear the existing toolbartool collection
            this.m_ToolBar.ToolbarItems.Clear();
            //Adding the selected tool to the toolbar works in the Desgntime toolbar works by added selected items to separate collectio 
            //and later converted to a toolitems for design time use.
            for (int i = 0; i < this.m_ListView.Items.Count; i++)
            {

                string itemText = this.m_ListView.Items[i].Text;
                object itemTag = this.m_ListView.Items[i].Tag;

                ToolbarItem toolItem = this.ConvertExtendedToolItems(itemTag);
                this.m_ToolBar.ToolbarItems.Add(toolItem);
                //dll,JavaScripts, server Asembly and etc. Get it by interface by implementing
                IExternalDependancies tool = ((IExternalDependancies)itemTag);
                string[] files = tool.GetFilesToAdd();
                //Add files to the web application
                if (null != files)
                {
                    string folderpath = tool.GetFolderToAdd();
                    try
                    {
                        for (int j = 0 ; j < files.Length ; j++)
                        {
                            string fileName = System.IO.Path.Combine(this.m_PhysicalRunTimeDirectory, (string)files.GetValue(j));
                            if (!(String.IsNullOrEmpty(folderpath)))
                                ESRI.ArcGIS.ADF.Web.DesignUtil.AddFileToProject(fileName, folderpath);
                            else
                                ESRI.ArcGIS.ADF.Web.DesignUtil.AddFileToProject(fileName, folderpath);
                        }
                    }
                    catch (Exception exp)
                    {
                        string msg = exp.Message;
                    }
                }

                string[] references = tool.GetReferencesToAdd();
                if (null != references)
                {
                    try
                    {
                        ESRI.ArcGIS.ADF.Web.DesignUtil.AddReferences(references);
                    }
                    catch (Exception exp)
                    {
                        string msg = exp.Message;
                    }
                }
            }                        
            this.Close();
        }

        /// <summary>
        /// Close the toolbar components editor without updating any settings
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_CancelBtn_Click(object sender, System.EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Move the selected items up to the order listed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_MoveUpBtn_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedCollection = this.m_ListView.SelectedIndices;
            if (selectedCollection.Count >= 1) // Fundamental assumption Selected indeces are always sorted
            {
                int index = selectedCollection[0];
                if (index > 0)
                {
                    ListViewItem selectedItem = this.m_ListView.Items[index];
                    this.m_ListView.Items.RemoveAt(index);
                    this.m_ListView.Items.Insert(index - 1, selectedItem);
                    this.m_ListView.SelectedItems.Clear();
                    this.m_ListView.Items[index - 1].Selected = true;
                    this.m_ListView.Items[index - 1].EnsureVisible();
                }
            }
            this.m_ListView.Focus();
        }

        /// <summary>
        /// Move the selected items down to the order listed
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_MoveDownBtn_Click(object sender, System.EventArgs e)
        {
            ListView.SelectedIndexCollection selectedCollection = this.m_ListView.SelectedIndices;
            if (selectedCollection.Count >= 1)
            {
                int index = selectedCollection[0];  // Fundamental assumption Selected indeces are always sorted
                if (index < this.m_ListView.Items.Count - 1)
                {
                    ListViewItem selectedItem = this.m_ListView.Items[index];
                    this.m_ListView.Items.RemoveAt(index);
                    this.m_ListView.Items.Insert(index + 1, selectedItem);
                    this.m_ListView.SelectedItems.Clear();
                    this.m_ListView.Items[index + 1].Selected = true;
                    this.m_ListView.Items[index + 1].EnsureVisible();
                }
            }
            this.m_ListView.Focus();
        }

        #endregion

        /// <summary>
        /// Event triggered when the toolbar editor is loaded
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ToolbarComponentEditorForm_Load(object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// Whent the list box item user selects item
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void m_ListView_ItemActivate(object sender, System.EventArgs e)
        {
            this.m_propertyGrid.SelectedObject = this.m_ListView.SelectedItems[0].Tag;
            m_ListView_Enter(null, null);
        }

        /// <summary>
        /// Event triggers when the focus moved away from the tree view to the list view.
        /// </summary>
        /// <param name="sender">Event Provider object</param>
        /// <param name="e">Event Data</param>
        private void m_ListView_Enter(object sender, System.EventArgs e)
        {
            if (this.m_ListView.SelectedItems.Count > 0)
            {                
                int index = this.m_ListView.SelectedItems[0].Index;                
                int count = this.m_ListView.Items.Count;
                this.m_ListView.SelectedItems.Clear();
                this.m_ListView.Items[index].Selected = true;
                this.m_ListView.Items[index].EnsureVisible();
                if (index != count - 1 && count != 1)
                    this.m_MoveDownBtn.Enabled = true;
                else
                    this.m_MoveDownBtn.Enabled = false;
                if (index != 0 && count != 1)
                    this.m_MoveUpBtn.Enabled = true;
                else
                    this.m_MoveUpBtn.Enabled = false;
                this.m_RemoveBtn.Enabled = true;
            }
            else
            {
                this.m_MoveDownBtn.Enabled = false;
                this.m_MoveUpBtn.Enabled = false;
                this.m_RemoveBtn.Enabled = false;
            }
        }

        /// <summary>
        /// Event triggered when the help button is clicked. Open help.
        /// </summary>
        /// <param name="sender">btnHelp</param>
        /// <param name="e">EvnetArgs</param>
        private void m_btnHelp_Click(object sender, System.EventArgs e)
        {
            VSUtility.DisplayMSHelp2(null, "ms-help://ESRI.EDNv10.0/NET_Server/85b891fc-d5f1-474a-8a50-7469b0fa785e.htm");
        }
    }
}
