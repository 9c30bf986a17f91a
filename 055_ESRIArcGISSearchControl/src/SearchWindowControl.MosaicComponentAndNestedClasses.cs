using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.ArcScene;
using ESRI.ArcGIS.SearchCore;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Search;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geoprocessing;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.GeoprocessingUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.SystemUI;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.GISClient;

using System.Diagnostics;
using System.Globalization;
using System.Xml.Linq;
using System.Xml.Xsl;
using System.Security.Cryptography.X509Certificates;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.ArcGlobe;
using System.Collections;
using ESRI.ArcGIS.CartoUI;
using System.Reflection;
using System.Web;
using System.Net;
using ESRI.ArcGIS.DataSourcesRaster;
using System.Web.Script.Serialization;

namespace ESRI.ArcGISExplorer.SearchControl
{
	public partial class SearchWindowControl : UserControl, ISearchWindow
	{     
        /// <summary>
        /// Runs the Add Rasters To Mosaic Dataset tool on the search index, filtered by the search text,
        /// the given catalog items and the current spatial filter.
        /// </summary>
        /// <param name="searchFilter">The search filter; the search text box content is used when empty.</param>
        /// <param name="ciList">The catalog items to restrict the filter to.</param>
        private void AddRasterToMosaic(string searchFilter, List<CatalogItem> ciList)
        {
            // The filter falls back to the value of the page's st_ID element, which the summary
            // calls the search text box.
            if (searchFilter == null || searchFilter == string.Empty)
                searchFilter = SearchCoreUtil.GetElementValueFromHTML(webBrowser1.Document, "st_ID", "value");

            IGPToolCommandHelper toolHelper = new GPToolCommandHelperClass();
            if (toolHelper == null) return;

            toolHelper.SetToolByName("Data Management Tools", "AddRastersToMosaicDataset");

            IGPTool tool = toolHelper.Tool;
            if (tool == null) return;
            IArray paramInfo = tool.ParameterInfo;
            if (paramInfo == null) return;
            int paramCount = paramInfo.Count;
            if (paramCount <= 0) return;

            // IArray2.Replace needs an existing slot, so every tool parameter position is first
            // filled with null. Positions that are not replaced below stay null.
            IArray parameters = new ArrayClass();
            for (int i = 0; i < paramCount; i++)
            {
                parameters.Add(null);
            }

            // Parameter position 1 is set to the text "Search Index". The positions are fixed by
            // the tool's parameter order.
            IGPRasterBuilder rasterBuilder = new GPRasterBuilderClass();
            ((IGPValue)rasterBuilder).SetAsText("Search Index");
            ((IArray2)parameters).Replace(1, rasterBuilder);

            // The search index folder is passed as a file-system raster workspace in parameter
            // position 2.
            IDEWorkspace indexWorkspace = new DEWorkspaceClass();
            indexWorkspace.WorkspaceType = esriWorkspaceType.esriFileSystemWorkspace;
            indexWorkspace.WorkspaceFactoryProgID = "esriDataSourcesRaster.RasterWorkspaceFactory.1";
            ((IDataElement)indexWorkspace).CatalogPath = System.IO.Path.Combine(SearchCoreUtil.GetDefaultSearchIndexPath(), "Index_General\\");

            IGPMultiValue workspaces = new GPMultiValueClass();
            workspaces.AddValue(indexWorkspace as IGPValue);
            ((IArray2)parameters).Replace(2, workspaces);

            // The catalog-path clause is appended before the spatial clause. For example, with
            // text roads and items A and B the filter becomes roads AND (catalogpath:"A" OR
            // catalogpath:"B"), followed by AND (spatial) when a spatial filter applies.
            if (ciList != null && ciList.Count > 0)
            {
                searchFilter += " AND (";
                for (int i = 0, count = ciList.Count; i < count; i++)
                {
                    searchFilter = searchFilter + "catalogpath:\"" + ciList[i].CatalogPath + "\"";
                    searchFilter += (i < count - 1) ? " OR " : "";
                }
                searchFilter += ")";
            }

            string spatialQuery = null;
            // A spatial clause is added only when the searcher has a non-empty envelope, and only
            // when it yields a non-empty query string.
            if (_searcher != null && _searcher.SpatialFilter != null && _searcher.SpatialFilter.Envelope != null && !_searcher.SpatialFilter.Envelope.IsEmpty)
            {
                spatialQuery = SearchCoreUtil.ConstructSpatialFilterQueryString(_searcher.SpatialFilter);
                if (!string.IsNullOrEmpty(spatialQuery))
                    searchFilter = string.Format("{0} AND ({1})", searchFilter, spatialQuery);
            }

            // The combined query goes into parameter position 10 of the tool.
            IGPString filterString = new GPStringClass();
            filterString.Value = searchFilter;
            ((IArray2)parameters).Replace(10, filterString);

            toolHelper.Invoke(parameters);
        }

        /// <summary>
        /// Adds the raster of a mosaic dataset item to the map or the globe.
        /// </summary>
        /// <param name="gxObj">The mosaic dataset.</param>
        /// <param name="objectID">The object ID of the item in the mosaic dataset catalog.</param>
        /// <returns>True if the layers were added.</returns>
        private bool AddMosaicDatasetItem(IGxObject gxObj, int objectID)
        {
            // Object IDs below 1 are rejected before the mosaic dataset is touched.
            if (gxObj == null || objectID < 1)
                return false;

            IMosaicDataset mosaicDataset = (gxObj as IGxDataset).Dataset as IMosaicDataset;
            if (mosaicDataset == null)
                return false;

            IFeature feature = mosaicDataset.Catalog.GetFeature(objectID);
            if (feature == null)
                return false;

            IName rasterName = ((feature as IRasterCatalogItem).RasterDataset as IDataset).FullName;
            if (rasterName == null)
                return false;

            // Only layer creation and adding are guarded here. Failures are logged and reported as
            // false, while the earlier lookups can still throw to the caller.
            try
            {
                IEnumLayer layers = ((ILayerFactoryHelper)new LayerFactoryHelperClass()).CreateLayersFromName(rasterName);
                if (layers == null)
                    return false;

                SetDefaultVisibility(layers);

                // In ArcGlobe each layer goes through the globe wizard one at a time, and the
                // method returns before the map is touched.
                if (_application.Name.ToLower() == "arcglobe")
                {
                    layers.Reset();
                    ILayer layer = layers.Next();
                    while (layer != null)
                    {
                        GlobeAddLayerWizard(layer, true);
                        layer = layers.Next();
                    }
                    return true;
                }

                _map.AddLayers(layers, true);

                IMxDocument mxDoc = _application.Document as IMxDocument;
                // The table of contents is refreshed only when the active view is a page layout.
                if (mxDoc != null && mxDoc.ActiveView is IPageLayout3)
                    mxDoc.UpdateContents();

                return true;
            }
            catch (Exception ex)
            {
                SearchCoreUtil.LogTraceException(ex.Message);
            }
            return false;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SearchWindowControl));
            this.panel1 = new System.Windows.Forms.Panel();
            this.comboBoxAddressBar = new System.Windows.Forms.ComboBox();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButtonBack = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonForward = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripButtonHome = new System.Windows.Forms.ToolStripButton();
            this.toolStripButtonRefresh = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSplitButtonOptions = new System.Windows.Forms.ToolStripSplitButton();
            this.indexSearchOptionsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.enableScaleBasedSpatialFilterToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.showAllExtentsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.searchMyOrganizationOnlyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.panel4 = new System.Windows.Forms.Panel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.addAllToMosaicToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.panel1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            resources.ApplyResources(this.panel1, "panel1");
            this.panel1.Controls.Add(this.comboBoxAddressBar);
            this.panel1.Controls.Add(this.toolStrip1);
            this.panel1.Name = "panel1";
            // 
            // comboBoxAddressBar
            // 
            resources.ApplyResources(this.comboBoxAddressBar, "comboBoxAddressBar");
            this.comboBoxAddressBar.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxAddressBar.Name = "comboBoxAddressBar";
            this.comboBoxAddressBar.SelectedIndexChanged += new System.EventHandler(this.comboBoxAddressBar_SelectedIndexChanged);
            this.comboBoxAddressBar.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboBoxAddressBar_KeyPress);
            this.comboBoxAddressBar.DropDownClosed += new System.EventHandler(this.comboBoxAddressBar_DropDownClosed);
            this.comboBoxAddressBar.DropDown += new System.EventHandler(this.comboBoxAddressBar_DropDown);
            // 
            // toolStrip1
            // 
            resources.ApplyResources(this.toolStrip1, "toolStrip1");
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButtonBack,
            this.toolStripButtonForward,
            this.toolStripSeparator1,
            this.toolStripButtonHome,
            this.toolStripButtonRefresh,
            this.toolStripSeparator2,
            this.toolStripSplitButtonOptions});
            this.toolStrip1.LayoutStyle = System.Windows.Forms.ToolStripLayoutStyle.HorizontalStackWithOverflow;
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.System;
            this.toolStrip1.Stretch = true;
            this.toolStrip1.TabStop = true;
            // 
            // toolStripButtonBack
            // 
            this.toolStripButtonBack.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonBack, "toolStripButtonBack");
            this.toolStripButtonBack.Name = "toolStripButtonBack";
            this.toolStripButtonBack.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonBack.Click += new System.EventHandler(this.toolStripButtonBack_Click);
            // 
            // toolStripButtonForward
            // 
            this.toolStripButtonForward.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonForward, "toolStripButtonForward");
            this.toolStripButtonForward.Name = "toolStripButtonForward";
            this.toolStripButtonForward.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonForward.Click += new System.EventHandler(this.toolStripButtonForward_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            resources.ApplyResources(this.toolStripSeparator1, "toolStripSeparator1");
            // 
            // toolStripButtonHome
            // 
            this.toolStripButtonHome.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonHome, "toolStripButtonHome");
            this.toolStripButtonHome.Name = "toolStripButtonHome";
            this.toolStripButtonHome.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonHome.Click += new System.EventHandler(this.toolStripButtonHome_Click);
            // 
            // toolStripButtonRefresh
            // 
            this.toolStripButtonRefresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            resources.ApplyResources(this.toolStripButtonRefresh, "toolStripButtonRefresh");
            this.toolStripButtonRefresh.Name = "toolStripButtonRefresh";
            this.toolStripButtonRefresh.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.toolStripButtonRefresh.Click += new System.EventHandler(this.toolStripButtonRefresh_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            resources.ApplyResources(this.toolStripSeparator2, "toolStripSeparator2");
            // 
            // toolStripSplitButtonOptions
            // 
            this.toolStripSplitButtonOptions.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripSplitButtonOptions.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.indexSearchOptionsToolStripMenuItem,
            this.toolStripSeparator3,
            this.enableScaleBasedSpatialFilterToolStripMenuItem,
            this.showAllExtentsToolStripMenuItem,
            this.toolStripSeparator6,
            this.addAllToMosaicToolStripMenuItem,
            this.toolStripSeparator4,
            this.searchMyOrganizationOnlyToolStripMenuItem,
            this.toolStripSeparator5,
            this.helpToolStripMenuItem});
            resources.ApplyResources(this.toolStripSplitButtonOptions, "toolStripSplitButtonOptions");
            this.toolStripSplitButtonOptions.Name = "toolStripSplitButtonOptions";
            this.toolStripSplitButtonOptions.DropDownOpened += new System.EventHandler(this.toolStripSplitButtonOptions_DropDownOpened);
            this.toolStripSplitButtonOptions.ButtonClick += new System.EventHandler(this.toolStripSplitButtonOptions_ButtonClick);
            // 
            // indexSearchOptionsToolStripMenuItem
            // 
            this.indexSearchOptionsToolStripMenuItem.Name = "indexSearchOptionsToolStripMenuItem";
            resources.ApplyResources(this.indexSearchOptionsToolStripMenuItem, "indexSearchOptionsToolStripMenuItem");
            this.indexSearchOptionsToolStripMenuItem.Click += new System.EventHandler(this.indexSearchOptionsToolStripMenuItem_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            resources.ApplyResources(this.toolStripSeparator3, "toolStripSeparator3");
            // 
            // enableScaleBasedSpatialFilterToolStripMenuItem
            // 
            this.enableScaleBasedSpatialFilterToolStripMenuItem.Name = "enableScaleBasedSpatialFilterToolStripMenuItem";
            resources.ApplyResources(this.enableScaleBasedSpatialFilterToolStripMenuItem, "enableScaleBasedSpatialFilterToolStripMenuItem");
            this.enableScaleBasedSpatialFilterToolStripMenuItem.CheckedChanged += new System.EventHandler(this.enableScaleBasedSpatialFilterToolStripMenuItem_CheckedChanged);
            // 
            // showAllExtentsToolStripMenuItem
            // 
            this.showAllExtentsToolStripMenuItem.Name = "showAllExtentsToolStripMenuItem";
            resources.ApplyResources(this.showAllExtentsToolStripMenuItem, "showAllExtentsToolStripMenuItem");
            this.showAllExtentsToolStripMenuItem.CheckedChanged += new System.EventHandler(this.showAllExtentsToolStripMenuItem_CheckedChanged);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            resources.ApplyResources(this.toolStripSeparator4, "toolStripSeparator4");
            // 
            // addAllToMosaicToolStripMenuItem
            // 
            this.addAllToMosaicToolStripMenuItem.Name = "addAllToMosaicToolStripMenuItem";
            resources.ApplyResources(this.addAllToMosaicToolStripMenuItem, "addAllToMosaicToolStripMenuItem");
            this.addAllToMosaicToolStripMenuItem.Click += new System.EventHandler(this.addAllToMosaicToolStripMenuItem_Click);
            // 
            // searchMyOrganizationOnlyToolStripMenuItem
            // 
            this.searchMyOrganizationOnlyToolStripMenuItem.Name = "searchMyOrganizationOnlyToolStripMenuItem";
            resources.ApplyResources(this.searchMyOrganizationOnlyToolStripMenuItem, "searchMyOrganizationOnlyToolStripMenuItem");
            this.searchMyOrganizationOnlyToolStripMenuItem.CheckedChanged += new System.EventHandler(this.searchMyOrganizationOnlyToolStripMenuItem_CheckedChanged);
            this.searchMyOrganizationOnlyToolStripMenuItem.Click += new System.EventHandler(this.searchMyOrganizationOnlyToolStripMenuItem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            resources.ApplyResources(this.toolStripSeparator5, "toolStripSeparator5");
            // 
            // helpToolStripMenuItem
            // 
            resources.ApplyResources(this.helpToolStripMenuItem, "helpToolStripMenuItem");
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // panel2
            // 
            resources.ApplyResources(this.panel2, "panel2");
            this.panel2.Controls.Add(this.webBrowser1);
            this.panel2.Name = "panel2";
            // 
            // webBrowser1
            // 
            resources.ApplyResources(this.webBrowser1, "webBrowser1", System.Globalization.CultureInfo.InvariantCulture);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            this.webBrowser1.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.webBrowser1_Navigated);
            // 
            // panel4
            // 
            resources.ApplyResources(this.panel4, "panel4");
            this.panel4.Controls.Add(this.panel1);
            this.panel4.Controls.Add(this.panel2);
            this.panel4.Name = "panel4";
            // 
            // toolTip1
            // 
            this.toolTip1.Draw += new System.Windows.Forms.DrawToolTipEventHandler(this.toolTip1_Draw);
            // 
            // addAllToMosaicToolStripMenuItem
            // 
            this.addAllToMosaicToolStripMenuItem.Name = "addAllToMosaicToolStripMenuItem";
            resources.ApplyResources(this.addAllToMosaicToolStripMenuItem, "addAllToMosaicToolStripMenuItem");
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            resources.ApplyResources(this.toolStripSeparator6, "toolStripSeparator6");
            // 
            // SearchWindowControl
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.panel4);
            this.Name = "SearchWindowControl";
            resources.ApplyResources(this, "$this");
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.SearchWindowControl_Paint);
            this.Enter += new System.EventHandler(this.SearchWindowControl_Enter);
            this.SizeChanged += new System.EventHandler(this.SearchWindowControl_SizeChanged);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        #region CatalogItemHandler
        /// <summary>
        /// ComVisible lets script in the embedded browser call these members. Every member forwards
        /// to the owning control.
        /// </summary>
        [System.Runtime.InteropServices.ComVisibleAttribute(true)]
        public class CatalogItemHandler : ICatalogItemHandler
        {
            #region Members
            private SearchWindowControl _myOwner;
            #endregion

            #region Constructor
            public CatalogItemHandler(ESRI.ArcGISExplorer.SearchControl.SearchWindowControl ownerWindow)
            {
                _myOwner = ownerWindow;
            }
            #endregion

            #region ICatalogItemHandler implementation
            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks the Add to ArcMap link.
            /// </summary>
            /// <param name="itemIndex">Selected data item.</param>
            public void Add2ArcMap(int itemIndex)
            {
                _myOwner.Add2ArcMap(itemIndex);
            }

	        /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks the Add to Mosaic link.
            /// </summary>
            /// <param name="itemIndex">Selected data item.</param>
            public void Add2Mosaic(int itemIndex)
            {
                _myOwner.Add2Mosaic(itemIndex);
            }
	
            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks the Properties link.
            /// </summary>
            /// <param name="itemIndex">Selected data item.</param>
            /// <param name="indexTab">Selected Metadata first-level tab.</param>
            public void ShowItemInfo(int itemIndex, int indexTab)
            {
                _myOwner.ShowItemInfo(itemIndex, indexTab);
            }
            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks the List Content link or refine search pattern like: more from this site.
            /// </summary>
            /// <param name="itemIndex">Selected item.</param>
            public void ListContent(int itemIndex)
            {
                _myOwner.ListContent(itemIndex);
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks some links from UI popup window. 
            /// </summary>
            /// <param name="itemTitle">Selected item.</param>
            public void ListContentByName(string itemTitle)
            {
                _myOwner.ListContentByName(itemTitle);
            }
            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user clicks the zoom icon
            /// </summary>
            /// <param name="itemIndex">Selected data item.</param>
            public void Locate(int itemIndex)
            {
                _myOwner.Locate(itemIndex);
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called when user requests the catalog path.
            /// </summary>
            /// <param name="itemIndex">Selected data item.</param>
            /// <returns>catalog Path</returns>
            public string GetCatalogPath(int itemIndex)
            {
                return _myOwner.GetCatalogPath(itemIndex);
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is to setup the search query and kick off the search.
            /// </summary>
            /// <param name="searchText">The search text box content.</param>
            /// <param name="contextType">The item type indicating the search context.</param>
            public void DoSearch(string searchText, int contextType)
            {
                _myOwner.DoSearch(searchText, contextType);
            }

	          /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is to setup the search query and kick off the search.
            /// </summary>
            /// <param name="searchText">The search text box content.</param>
            /// <param name="contextType">The item type indicating the search context.</param>
            public void DoSearch2(string searchText, int contextType, string sortField, int reverse)
            {
                // An empty sort field runs a plain search and leaves the sort state untouched.
                if (string.IsNullOrEmpty(sortField))
                {
                    DoSearch(searchText, contextType);
                    return;
                }

                // A nonzero reverse means descending. _bSortBySearch stays set only for the
                // duration of the DoSearch call below.
                _myOwner._sortField = sortField;
                _myOwner._bReverse = (reverse == 0) ? false : true;
                _myOwner._bSortBySearch = true;

                // The sort field doubles as a resource name whose value is the menu label. An
                // unknown name runs the search without updating the menu.
                string actionStr = ESRI.ArcGISExplorer.SearchControl.Properties.Resources.ResourceManager.GetString(sortField);
                if (string.IsNullOrEmpty(actionStr))
                {
                    DoSearch(searchText, contextType);
                    return;
                }

                if (_myOwner._sortByContextMenu == null) _myOwner._sortByContextMenu = _myOwner.CreateSortByContextMenu();

                //Need to update check mark on menu item in drop down menu List   
                if (_myOwner._sortByContextMenu != null)
                {
                    // All checks are cleared before the matching items are checked again. This
                    // leaves exactly the chosen sort field plus one direction item checked.
                    foreach (RichMenuItem menuItem in _myOwner._sortByContextMenu.MenuItems)
                    {
                        if (menuItem.Checked)
                            menuItem.Checked = false;
                        if (menuItem.Text.ToLower() == actionStr.ToLower()) menuItem.Checked = true;
                        // The A-to-Z and Z-to-A items are disabled while sorting by relevance.
                        if (menuItem.Text.ToLower() == ESRI.ArcGISExplorer.SearchControl.Properties.Resources.DescendingZToA.ToLower() || menuItem.Text.ToLower() == ESRI.ArcGISExplorer.SearchControl.Properties.Resources.AscendingAToZ.ToLower())
                            menuItem.Enabled = (actionStr.ToLower() == ESRI.ArcGISExplorer.SearchControl.Properties.Resources.Relevance.ToLower()) ? false : true;

                        if (menuItem.Text.ToLower() == ESRI.ArcGISExplorer.SearchControl.Properties.Resources.DescendingZToA.ToLower() && reverse != 0) menuItem.Checked = true;
                        if (menuItem.Text.ToLower() == ESRI.ArcGISExplorer.SearchControl.Properties.Resources.AscendingAToZ.ToLower() && reverse == 0) menuItem.Checked = true;
                    }
                }

                DoSearch(searchText, contextType);

                // The flag is reset after the search so that later searches do not treat
                // themselves as sort-triggered.
                _myOwner._bSortBySearch = false;
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called to parse and set the page num if the HTML document is loaded by paging for search.
            /// </summary>
            /// <param name="pageNum">The given page num.</param>
            public void SendPageNum(double pageNum)
            {
                _myOwner.SendPageNum(pageNum);
            }

	          /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called to parse and set the page num if the container is paging.
            /// </summary>
            /// <param name="pageNum">The given page num.</param>
            public void SendPageNumContainer(double pageNum)
            {
                _myOwner.SendPageNumContainer(pageNum);
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is called to update the search text box.
            /// </summary>
            public string GetQueryText()
            {
                return _myOwner.GetQueryText();
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// The method is to determined appropriate auto complete word list.
            /// </summary>
            public string GetAutoCompleteStrings()
            {
                return _myOwner.GetAutoCompleteStrings();
            }

            /// <summary>
            /// The implementation of the ICatalogItemHandler interface method (java script method too).
            /// </summary>
            /// <param name="text">The search text.</param>
            public string CheckProximityTerms(string text)
            {
                return _myOwner.CheckProximityTerms(text);
            }

            public string GetTypesSortedAndCounted()
            {
                return _myOwner.GetTypesSortedAndCounted();
            }

            public int GetInitialContextType()
            {
                return _myOwner.GetInitialContextType();
            }

            public void DisplayHelpPage(int helpID)
            {
                _myOwner.DisplayHelpPage(helpID);
            }

            public int GetSearchAddressType()
            {
                return _myOwner.GetSearchAddressType();
            }

            public bool IsPopupEnabled()
            {
                return _myOwner.IsPopupEnabled();
            }

            public void PerformActionByName(string searchText, string field)
            {
                _myOwner.PerformActionByName(searchText, field);
            }

            public string UpdateTempThumbnail(int itemIndex)
            {
                return _myOwner.UpdateTempThumbnail(itemIndex);
            }

            public void FlashItemGeometry(int itemIndex)
            {
                _myOwner.FlashItemGeometry(itemIndex);
            }
            
            public void ShowContextMenu(int itemIndex)
            {
                 _myOwner.ShowContextMenu(itemIndex);
            }

            public void ShowGroupByPopup()
            {
                _myOwner.ShowGroupByPopup();
            }
            public void ShowSortByPopup()
            {
                _myOwner.ShowSortByPopup();
            }

            public void LaunchOptionsDialog()
            {
                _myOwner.LaunchOptionsDialog();
            }

            public string GetResourceValue(string resourceName)
            {
                return _myOwner.GetResourceValue(resourceName);
            }
            
            public string GetLocalizedType(string typeID)
            {
                return _myOwner.GetLocalizedType(typeID);
            }
            public void UpdateSearchContext(int ctx)
            {
                _myOwner.UpdateSearchContext(ctx);
            }

            public bool IsContainerItem(string type)
            {
                return _myOwner.IsContainerItem(type);
            }

            public void ClearHiglightedExtent()
            {
                _myOwner.ClearHiglightedExtent();
            }

            public void ShowSpatialSearchOptions()
            {
                _myOwner.ShowSpatialSearchOptions();
            }
            public string GetLocaleDirection()
            {
                return _myOwner.GetLocaleDirection();
            }
            public void EditTool(int itemIndex)
            {
                 _myOwner.EditTool(itemIndex);
            }
            public string URLDecode(string text)
            {
                return _myOwner.URLDecode(text);
            }

            public int GetAverageRating(int itemIndex)
            {
                return _myOwner.GetAverageRating(itemIndex);
            }
            public string GetNumRatingViews(int itemIndex)
            {
                return _myOwner.GetNumRatingViews(itemIndex);
            }
            public string GetDateModified(int itemIndex)
            {
                return _myOwner.GetDateModified(itemIndex);
            }

            public string GetSpatialReference(int itemIndex)
            {
                return _myOwner.GetSpatialReference(itemIndex);
            }
            #endregion
        }

	#endregion
        public class ScaleRange
        {
            #region Members
            private double _minScale = 0.0;
            private double _maxScale = 0.0;
            #endregion

            #region Constructor
            public ScaleRange(double minScale, double maxScale)
            {
                _minScale = minScale;
                _maxScale = maxScale;
            }

            #endregion

            #region Properties
            public double MinScale
            {
                get
                {
                    return _minScale;
                }
                set
                {
                    _minScale = value;
                }
            }

            public double MaxScale
            {
                get
                {
                    return _maxScale;
                }
                set
                {
                    _maxScale = value;
                }
            }
            #endregion

            #region Operations
            /// <summary>
            /// Both ends are inclusive. If the minimum exceeds the maximum, no value is included,
            /// since no check orders them.
            /// </summary>
            public bool Includes(double value)
            {
                if (value >= _minScale && value <= _maxScale)
                    return true;

                return false;
            }

            #endregion
        }
        /// <summary>
        /// The setting is user-scoped and is stored per user. The indexer key must match the
        /// property name.
        /// </summary>
        private sealed class SearchControlSettings : ApplicationSettingsBase
        {
            [UserScopedSetting, DebuggerNonUserCode]
            public string URLAddress
            {
                get
                {
                    return (string)this["URLAddress"];
                }
                set
                {
                    this["URLAddress"] = value;
                }
            }
        }
        /// <summary>
        /// Serializable is required because the settings class stores this type in binary form.
        /// </summary>
        [Serializable]
            internal class SystemToolboxExtensionDictionary
            {
                #region Members
                    private Dictionary<string, string> _toolboxDictionary;
                #endregion
                #region Constructor(s)
                    
                    public SystemToolboxExtensionDictionary()
                    {

                        _toolboxDictionary = new Dictionary<string, string>();
                    }
                #endregion
                #region Properties
                    /// <summary>
                    /// The enumerator yields KeyValuePair&lt;string, string&gt; entries.
                    /// </summary>
                    public System.Collections.IEnumerator Toolboxes
                    {
                        get
                        {
                            return _toolboxDictionary.GetEnumerator();
                        }
                    }
                    
                    public void AddToolbox(string key, string value)
                    {
                        // A duplicate key is ignored, so the first value added for a key is kept.
                        if (!_toolboxDictionary.Keys.Contains(key))
                        {
                            _toolboxDictionary.Add(key,value);
                        }
                    }

                    public void RemoveToolbox(string key)
                    {
                        // Removing a missing key does nothing.
                        if (_toolboxDictionary.Keys.Contains(key))
                        {
                            _toolboxDictionary.Remove(key);
                        }
                    }
                    public void ClearAll()
                    {
                        _toolboxDictionary.Clear();
                    }

                    public int ToolboxCount
                    {
                        get
                        {
                            return _toolboxDictionary.Count;
                        }
                    }

                #endregion
            }

            internal sealed class SearchControlSettings2 : ApplicationSettingsBase
            {

                /// <summary>
                /// The dictionary is persisted per user as a binary-serialized blob.
                /// </summary>
                [UserScopedSetting]
                [SettingsSerializeAs(SettingsSerializeAs.Binary)]
                [DefaultSettingValueAttribute("")]
                public SystemToolboxExtensionDictionary SysToolboxExtKVPList
                {
                    get
                    {

                        return (SystemToolboxExtensionDictionary)this["SysToolboxExtKVPList"];

                    }
                    set
                    {

                        this["SysToolboxExtKVPList"] = value;
                    }
                }
            }
        #region NET Proxy
        internal partial class CompressResponseWebClient : WebClient
        {
            public CompressResponseWebClient()
            {
                // Responses are served from the cache when a cached copy exists, and from the
                // network otherwise.
                CachePolicy = new System.Net.Cache.RequestCachePolicy(System.Net.Cache.RequestCacheLevel.CacheIfAvailable);

                // This limit drives the manual redirect loop in GetWebResponse, since the
                // request's own redirect handling is switched off.
                MaximumAutomaticRedirectionAttempts = 50;
            }
            //This is used when the 401 or 403 challenge is received and a response to that challenge can be given.  Without the certificate in this challenge response IIS will give back a 403.7 error.
            public X509Certificate ClientCertificate { get; set; }
            public int MaximumAutomaticRedirectionAttempts { get; set; }

            //This is the flag used when https redirects are occuring and the client must extract the cookie and put that into the new web request going to the new domain with the redirect.  If this is not done the cookie framework of .net will not find the correct cookie to send to this domain.
            private bool PerformManualCookieMgmt { get; set; }

            //This is the domain that is used to search during cookie extraction.  
            private string RequestDomain { get; set; }

            //Used to extract the .comain.com from the other urls
            //For example, www.google.com would return a string of '.google.com'
            private string GetDomain(string url)
            {
                char[] split_array = new char[] { '.' };

                // Only the last two dot-separated labels are kept. For example, "maps.example.org"
                // gives ".example.org", while a name with two or fewer labels, such as
                // "example.org", is returned unchanged.
                string[] split = url.Split(split_array);
                if (split.Length > 2)
                {
                    return "." + split[split.Length - 2] + "." + split[split.Length - 1];
                }
                else
                    return url;
            }

            protected override WebRequest GetWebRequest(System.Uri address)
            {
                WebRequest wr = base.GetWebRequest(address);

                //This sets the cookies, certificates, and credentials, and redirect policy for the web request based on the incoming creditials established for the web client object.
                ((HttpWebRequest)wr).AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate;
                if (this.ClientCertificate != null)
                {
                    ((HttpWebRequest)wr).ClientCertificates.Add(this.ClientCertificate);
                }
                if (this.Credentials != null)
                {
                    ((HttpWebRequest)wr).Credentials = this.Credentials;
                }

                if (cookie_container != null)
                {
                    ((HttpWebRequest)wr).CookieContainer = cookie_container;
                }
                ((HttpWebRequest)wr).AllowAutoRedirect = false;

                //Checks for https and then sets the manual redirect.  The reason this is done only for https requests is because it is known that http redirect with cookies does not have the issue that https requests do.
                if (string.Compare(address.Scheme, "https", true) == 0)
                {
                    this.PerformManualCookieMgmt = true;
                }

                return wr;
            }

            protected override WebResponse GetWebResponse(WebRequest request, IAsyncResult result)
            {
                WebResponse resp = base.GetWebResponse(request, result);

                HttpWebResponse response = resp as HttpWebResponse;

                //Counter for the number of redirects that have occurred.
                int redirect_counter = 0;


                if (response.StatusCode == HttpStatusCode.Found)
                {
                    //Loop used to get the response from the new domain (redirect)
                    while (response.StatusCode == HttpStatusCode.Found)
                    {
                        //If we find that there are too many redirects the break out of the while loop, close the response and get us out of here.
                        if (redirect_counter > MaximumAutomaticRedirectionAttempts)
                        {
                            throw new WebException("Too many redirect attempts", null, WebExceptionStatus.ProtocolError, resp);
                        }

                        //Increment the counter for each redirect
                        redirect_counter++;

                        //Read the cookies
                        ReadCookies(response);

                        //Find the Location in the incoming web response (the redirect request from the server)
                        Uri redirectUri = new System.Uri(resp.Headers["Location"], UriKind.RelativeOrAbsolute);

                        if (!redirectUri.IsAbsoluteUri)
                        {
                            redirectUri = new Uri(resp.ResponseUri, resp.Headers["Location"]);
                        }


                        //close the response stream so another request can use it.
                        resp.Close();
                        // Both references point to the same response. It is closed before the next
                        // request is issued so its connection is released.
                        response.Close();


                        //Get the new response using the redirected URL and the same web request class.
                        resp = GetWebRequest(redirectUri).GetResponse();
                        response = resp as HttpWebResponse;
                    }
                }
                else if (this.PerformManualCookieMgmt == true)
                {
                    //Reads the cookies of the response.
                    ReadCookies(response);
                }
                return resp;
            }
        }
        #endregion
        public class OnlineUserResponseInfo
        {
            public string Username { get; set; }
            public string FullName { get; set; }
            public string Email { get; set; }
            public string Created { get; set; }
            public string AccountId { get; set; }
            public string Role { get; set; }
        }

        private class OrganizationInfo
        {
            public string Id { get; set; }
            public string PortalName { get; set; }
            public string Description { get; set; }
            public bool CanSearchPublic { get; set; }
            public bool CanSharePublic { get; set; }
            public string CustomBaseUrl { get; set; }
            public bool IsSecure { get; set; }
            public string UrlKey { get; set; }
            public string Thumbnail { get; set; }
        }

        public class ReportItem
        {
            public string Type { get; set; }
            public int Count { get; set; }
            public ReportItem(string t, int c)
            {
                this.Type = t;
                this.Count = c;
            }
        }
    }
}
