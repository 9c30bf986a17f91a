/*
 * A property page that configures an overview window. It shows the focus map's usable layers as a
 * checkable tree and offers polygon datasets as a reference grid, with a label field, a fill
 * symbol and two check boxes. Initialize finds the application and an optional property set in the
 * page objects, builds the tree and the grid list, and then restores earlier choices from the
 * property set. Apply writes the choices back to the same keys ("Checked Layers", "Label Grid",
 * "Browsed Grids", "Active Grid", "Active Grid Field", "Add Grid to Map"). The symbol is loaded
 * and saved through RevUtilities rather than the property set, and m_bInitializing keeps the
 * tree's check handler from cascading while Initialize restores check states.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTree;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Geometry;
using ESRI.Reviewer.Desktop.RevDesktopUtilities;
using ESRI.ArcGIS.DisplayUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.Reviewer.Desktop
{
    /// <summary>
    /// Hidden from COM, so only managed code creates and hosts this page.
    /// </summary>
    [ComVisible(false)]
    public class RevOverviewWindowPropertiesForm : BaseMultiItemPropertyPageForm
    {
        #region class members
        /// <summary>
        /// Fill symbol for the grid, previewed in pictureBox1. It is read from RevUtilities in
        /// Initialize, replaced by the symbol selector, and saved back in Apply.
        /// </summary>
        internal ISymbol m_ipSymbol = null;					
		/// <summary>
		/// Grid datasets the user picked from disk. The array is restored from "Browsed Grids",
		/// extended by btnBrowseGrid_Click and written back by Apply, so picks persist across
		/// openings of the page.
		/// </summary>
		internal IArray m_ipBrowsedGrids = null;
        /// <summary>
        /// True only while Initialize runs. ultraTree1_AfterCheck reads it so that restored check
        /// states on group nodes are not pushed down to all of their children.
        /// </summary>
        internal bool m_bInitializing = false;

        private System.Windows.Forms.GroupBox grpReferenceLayer;
        private System.Windows.Forms.GroupBox grpActiveGrid;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnBrowseGrid;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox chkAddGridToMap;
        private System.Windows.Forms.CheckBox chkLabelGrid;
        private System.Windows.Forms.Button btnGridSymbol;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Button btnClearAll;
        private System.Windows.Forms.Button btnSelectAll;
        /// <summary>
        /// Holds top-level layer nodes, and group nodes with one level of children. Every traversal
        /// in this class walks at most these two levels.
        /// </summary>
        private Infragistics.Win.UltraWinTree.UltraTree ultraTree1;
        private FieldsComboBox fieldscmb;
        /// <summary>
        /// Candidate grid datasets. These are simple polygon feature classes from the map plus
        /// browsed ones, and the selected item drives the field list in fieldscmb.
        /// </summary>
        private DatasetComboBox datasetcmb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.ComponentModel.IContainer components = null;

        #endregion

        #region constructor
        public RevOverviewWindowPropertiesForm()
        {
            this.InitializeComponent();

            // The caption comes from the resource class, so it follows the resource language
            // rather than the designer text.
            this.Text = ReviewerDesktopDotNet.RevOverviewWindowPropertiesTitle;
        }

        /// <summary>
        /// The finalizer passes false, so the designer components are not touched during
        /// finalization.
        /// </summary>
        ~RevOverviewWindowPropertiesForm()
        {
            Dispose(false);
        }
        #endregion

        #region Implementation of IPropertyPage
        /// <summary>
        /// Called to initialize the form.
        /// </summary>
        /// <param name="ipObjects">Represents the object(s) being edited.</param>
        public override void Initialize(ISet ipObjects)
        {
            // Set before any node is added or checked, and cleared only at the end, so every check
            // change made while restoring state skips the cascade in ultraTree1_AfterCheck.
            m_bInitializing = true;

            ESRI.ArcGIS.Framework.IApplication ipApplication = null;
            ESRI.ArcGIS.esriSystem.IPropertySet ipPropertySet = null;

            // Get the input variables.
            ipObjects.Reset();
            // Walks every object in the set but keeps only the first IApplication and the first
            // IPropertySet. Later objects of the same type are ignored.
            for ( object unk = ipObjects.Next (); unk != null; unk = ipObjects.Next() )
            {
                // Find the first application and property set.
                if (unk is ESRI.ArcGIS.Framework.IApplication && ipApplication == null)
                    ipApplication = unk as ESRI.ArcGIS.Framework.IApplication;
                else if ( unk is ESRI.ArcGIS.esriSystem.IPropertySet && ipPropertySet == null )
                    ipPropertySet = unk as ESRI.ArcGIS.esriSystem.IPropertySet;
            }

            // Check the input.
            if ( ipApplication == null )
                return;

            // The layer tree is built from the document's focus map, so other data frames are not
            // listed.
            IMxDocument ipMxDocument = ipApplication.Document as IMxDocument;

            // This is reset for each group layer, so a group node is added only when at least one
            // child was added under it.
            bool bShowNode = false; //check to see if a group node has any layers with features, this prevents empty group layers from showing.

            // Loop through the map's layers and add sub nodes.
            for ( int j = 0; j<ipMxDocument.FocusMap.LayerCount; j++ )
            {
                // Get the Next ILayer.
                ESRI.ArcGIS.Carto.ILayer ipLayer =ipMxDocument.FocusMap.get_Layer(j);

                // Image server layers get no node and are never offered as a grid.
                if (ipLayer is IImageServerLayer)//ignore imageserverlayers
                    continue;

                // A node is created for every layer, but it is added to the tree only when one of
                // the tests below accepts it.
                ReviewerInfragisticsLayerNode ipLayerNode = new ReviewerInfragisticsLayerNode();
                ipLayerNode.AssociatedLayer = ipLayer;
                ipLayerNode.Text = ipLayer.Name;
                
                //see if the layer is a group layer, if so, we need to iterate again.
                IGroupLayer ipGroupLayer = ipLayer as IGroupLayer;	
                IFeatureLayer ipFeatureLayer = ipLayer as IFeatureLayer;
                
                // A group layer is read one level deep. A child that is itself a group is neither
                // a feature layer nor a raster layer, so it is skipped, along with its contents.
                if (ipGroupLayer!=null)
                {
                    bShowNode = false;
                    ICompositeLayer ipCompositeLayer = ipLayer as ICompositeLayer;

                    // Loop through the composite layers and add sub nodes.
                    for (int i=0;i<ipCompositeLayer.Count;i++)
                    {
                        ReviewerInfragisticsLayerNode ipSubNode = new ReviewerInfragisticsLayerNode();

                        // Each child is tested both as a feature layer and as a raster layer. Only
                        // one of the two casts can lead to a node being added.
                        ipFeatureLayer = ipCompositeLayer.get_Layer(i) as IFeatureLayer;
                        ESRI.ArcGIS.Carto.IRasterLayer ipRasterLayer = ipCompositeLayer.get_Layer(i) as ESRI.ArcGIS.Carto.IRasterLayer;

                        if (ipFeatureLayer != null)
                        {
                            // Get the IFeatureClass.
                            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                            if (ipFeatureClass!= null)
                            {
                                // FeatureCount(null) counts every feature, so a feature layer with
                                // zero features is left out of the tree.
                                if (ipFeatureClass.FeatureCount(null) != 0)
                                {
                                    ipSubNode.AssociatedLayer = ipCompositeLayer.get_Layer(i);
                                    ipSubNode.Text = ipCompositeLayer.get_Layer(i).Name;
                                    ipLayerNode.Nodes.Add(ipSubNode);

                                    bShowNode = true;
                                }
                                // Check to see if this is a reference grid layer.
                                if ( ipFeatureLayer.FeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon && 
                                    ipFeatureLayer.FeatureClass.FeatureType == esriFeatureType.esriFTSimple  )
                                {
                                    // The grid test sits outside the count test, so a simple
                                    // polygon class inside a group is offered as a grid even when
                                    // it has no features.
                                    datasetcmb.AddDataset(ipFeatureLayer.FeatureClass  as IDataset);
                                }
                            }
                        }
                        else if (ipRasterLayer != null)
                        {
                            ipSubNode.AssociatedLayer = ipCompositeLayer.get_Layer(i);
                            ipSubNode.Text = ipCompositeLayer.get_Layer(i).Name;
                            ipLayerNode.Nodes.Add(ipSubNode);

                            bShowNode = true;
                        }
                    }

                    // A group with children of other kinds only, or with empty feature layers
                    // only, never appears in the tree.
                    if (bShowNode == true)
                    {
                        this.ultraTree1.Nodes.Add(ipLayerNode);
                    }
                }
                else                    
                {                    
                    // Raster layers are added without any count test. Feature layers are added
                    // only when they hold at least one feature.
                    ESRI.ArcGIS.Carto.IRasterLayer ipRasterLayer = ipLayer as ESRI.ArcGIS.Carto.IRasterLayer;

                    if (ipRasterLayer != null)
                    {
                        ipLayerNode.AssociatedLayer = ipLayer;
                        ipLayerNode.Text = ipLayer.Name;
                        this.ultraTree1.Nodes.Add(ipLayerNode);
                    }
                    else if (ipFeatureLayer != null)
                    {
                        ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                        if (ipFeatureClass!= null)
                        {
                            // A top-level feature layer with a null feature class or no features
                            // is left out of the tree, but the grid test below still runs on it.
                            if (ipFeatureClass.FeatureCount(null) != 0)
                            {
                                this.ultraTree1.Nodes.Add(ipLayerNode);
                            }
                        }
                    }
                }
                // Check to see if this is a reference grid layer.
                ipFeatureLayer = ipLayer as IFeatureLayer;
                // The layer is cast again so that a top-level simple polygon feature class is
                // offered as a grid. A group layer yields null here, because its children were
                // handled in the loop above.
                if ( ipFeatureLayer != null )
                {
                    if ( ipFeatureLayer.FeatureClass != null )
                        if ( ipFeatureLayer.FeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon && 
                            ipFeatureLayer.FeatureClass.FeatureType == esriFeatureType.esriFTSimple  )
                        {
                            datasetcmb.AddDataset(ipFeatureLayer.FeatureClass  as IDataset);
                        }
                }
            }

            // Property Set is an optional parameter.
            if (ipPropertySet == null)
                ipPropertySet = new ESRI.ArcGIS.esriSystem.PropertySet();

            // The buttons are enabled by default. Each branch below disables them again when the
            // tree has no nodes.
            btnClearAll.Enabled = true;
            btnSelectAll.Enabled = true;

            // Verify if there is anything in the PropertySet.
            if (ipPropertySet.Count > 1)
            {
                // The new array is replaced at once by the stored "Checked Layers" value.
                // Restoring runs only when the set holds more than one property, so a set with a
                // single entry is treated like an empty one.
                IArray ipArray = new ArrayClass();
                ipArray = ipPropertySet.GetProperty("Checked Layers") as IArray;

                System.Collections.IEnumerator theEnum;
                theEnum = this.ultraTree1.Nodes.GetEnumerator();

                // Enumeration starts with MoveNext, so Current holds the first top-level node.
                if (this.ultraTree1.Nodes.Count > 0)
                {
                    // Check the layers in the PropertySet.
                    theEnum.MoveNext();
                    ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    ReviewerInfragisticsLayerNode previous = null; 

                    // MoveNext's return value is never checked. The walk ends when Current yields
                    // null, or yields the same node as the last pass, which is how running past
                    // the last node shows up here.
                    while (current!=null && (current!=previous))
                    {
                        //if we find a group layer...
                        if (current.HasNodes)
                        {
                            System.Collections.IEnumerator theSubEnum;
                            theSubEnum = current.Nodes.GetEnumerator();
                            theSubEnum.MoveNext();

                            ReviewerInfragisticsLayerNode currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                            ReviewerInfragisticsLayerNode previousSub = null;
                    
                            //go through group node
                            while (currentSub!=null && (currentSub!=previousSub))
                            {	
                                // Iterate through the array of checked layers.
                                for (int k = 0; k < ipArray.Count; k++)
                                {
                                    ESRI.ArcGIS.Carto.ILayer ipLayer = ipArray.get_Element(k) as ESRI.ArcGIS.Carto.ILayer;
                                    // Matching is by layer name, not by identity. If two map
                                    // layers share a name and one was stored, both nodes are
                                    // checked.
                                    if (ipLayer.Name == currentSub.AssociatedLayer.Name)
                                    {
                                        // One matching child is enough to check the group node.
                                        // m_bInitializing stops this from checking the group's
                                        // other children.
                                        current.CheckedState = System.Windows.Forms.CheckState.Checked;
                                        currentSub.CheckedState = System.Windows.Forms.CheckState.Checked;
                                        break;
                                    }
                                }
                                previousSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);

                                theSubEnum.MoveNext();
                                currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                            }
                        }
                        else
                        {
                            // Iterate through the array of checked layers.
                            for (int k = 0; k < ipArray.Count; k++)
                            {
                                ESRI.ArcGIS.Carto.ILayer ipLayer = ipArray.get_Element(k) as ESRI.ArcGIS.Carto.ILayer;
                                if (ipLayer.Name == current.AssociatedLayer.Name)
                                {
                                    current.CheckedState = System.Windows.Forms.CheckState.Checked;
                                    break;
                                }
                            }
                        }
                        previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                        theEnum.MoveNext();
                        current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    }          
                    // The enumerator is reset after the walk, and a fresh one is created for every
                    // later traversal.
                    theEnum.Reset();

                }
                else
                {
                    //nothing to select, so disable the selection buttons.
                    btnClearAll.Enabled = false;
                    btnSelectAll.Enabled = false;
                }    
        
                // Display the symbol.
                m_ipSymbol = RevUtilities.ReadLastGridSymbol();
                if ( m_ipSymbol != null )
                    this.SetImage(m_ipSymbol);

                // Apply stores both check boxes as CheckState values, so these casts unbox the
                // same type.
                CheckState enumCheckState = (CheckState)ipPropertySet.GetProperty("Label Grid");
                this.chkLabelGrid.CheckState = enumCheckState;
                this.chkAddGridToMap.CheckState = (CheckState)ipPropertySet.GetProperty("Add Grid to Map");

                // Set the Browsed grids.
                m_ipBrowsedGrids = ipPropertySet.GetProperty("Browsed Grids") as IArray;
                // Each browsed grid is listed under its browse name, or under Name when the browse
                // name is empty, followed by a space and RevBrowsedGridText. With browse name
                // "Tiles" and suffix "(browsed)", the item would read "Tiles (browsed)".
                if ( m_ipBrowsedGrids != null )
                {
                    for ( int i = 0; i < m_ipBrowsedGrids.Count; i++)
                    {
                        IDataset ipDataset = m_ipBrowsedGrids.get_Element(i) as IDataset;
                        string strBrowseName = (!string.IsNullOrEmpty(ipDataset.BrowseName) ? ipDataset.BrowseName : ipDataset.Name);
                        strBrowseName = strBrowseName + " " + ReviewerDesktopDotNet.RevBrowsedGridText;
                        this.datasetcmb.AddDataset(ipDataset, strBrowseName);
                    }
                }


                // A stored active grid that is not already listed is appended first. Either way it
                // becomes the selected dataset, which can raise datasetcmb_SelectedIndexChanged.
                IDataset ipActiveGridDS = ipPropertySet.GetProperty("Active Grid") as IDataset;
                if ( ipActiveGridDS != null )
                {
                    if ( !datasetcmb.ContainsDataset(ipActiveGridDS) )
                    {
                        this.datasetcmb.AddDataset(ipActiveGridDS);
                        this.datasetcmb.SelectedDataset = ipActiveGridDS;
                    }
                    else
                    {
                        this.datasetcmb.SelectedDataset = ipActiveGridDS;
                    }

                    // The stored dataset is tried first as a feature layer and then as a feature
                    // class, the same two cases datasetcmb_SelectedIndexChanged handles.
                    IFeatureLayer ipFeatureLayer = ipActiveGridDS as IFeatureLayer;
                    if ( ipFeatureLayer != null )
                    {
                        ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                        if ( ipFeatureClass != null )
                        {
                            this.fieldscmb.SetFields(ipFeatureClass.Fields, true, true);
                        }
                    }	
                    else
                    {
                        ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = ipActiveGridDS as IFeatureClass;
                        if ( ipFeatureClass != null )
                        {
                            this.fieldscmb.SetFields(ipFeatureClass.Fields, true, true);
                        }
                    }

                    // The stored field is found by stepping SelectedIndex until SelectedField
                    // equals its name. If no item matches, the last item stays selected.
                    IField ipField = ipPropertySet.GetProperty("Active Grid Field") as IField;
                    if ( ipField != null ) 
                    {
                        for ( int i=0; i<this.fieldscmb.Items.Count; i++)
                        {
                            this.fieldscmb.SelectedIndex = i;
                            if (this.fieldscmb.SelectedField == ipField.Name)
                                break;
                        }
                    }
                }
            }
            else //we don't have a prior propset to use as a base...check the last feature layer
            {
                // With no earlier settings to restore, one feature-layer node is checked as a
                // default.
                System.Collections.IEnumerator theEnum;
                theEnum = this.ultraTree1.Nodes.GetEnumerator();
                if (this.ultraTree1.Nodes.Count > 0)
                {
                    theEnum.MoveNext();
                    ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    ReviewerInfragisticsLayerNode previous = null; 
                    // This is overwritten on every top-level feature layer, so after the walk it
                    // holds the last such node in tree order. Group nodes never match, because a
                    // group layer is not an IFeatureLayer.
                    ReviewerInfragisticsLayerNode firstFeatureLayerNode = null;
                    while (current!=null && (current!=previous))
                    {
                        previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                        IFeatureLayer ipFeatureLayer = current.AssociatedLayer as IFeatureLayer;
                        if (ipFeatureLayer != null)
                        {
                            firstFeatureLayerNode = (theEnum.Current as ReviewerInfragisticsLayerNode);
                        }
                        theEnum.MoveNext();
                        current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    }
                    
                    // If the tree holds only rasters and groups, nothing is checked.
                    if (firstFeatureLayerNode!=null)
                    {
                        // Check the layers/nodes.
                        firstFeatureLayerNode.CheckedState = System.Windows.Forms.CheckState.Checked;
                    }

                    // Display the symbol.
                    m_ipSymbol = RevUtilities.ReadLastGridSymbol();
                    // In this branch the saved symbol is loaded only when the tree has nodes.
                    if (m_ipSymbol != null)
                        this.SetImage(m_ipSymbol);
                }
                else //if no nodes at all, we need to disable the buttons, as there is nothing to select
                {
                    // When the tree is empty, the stored symbol is not loaded and the grid
                    // controls keep their designer defaults.
                    btnClearAll.Enabled = false;
                    btnSelectAll.Enabled = false;
                }
            }

            // Cleared last, so check changes made by the user after loading cascade again in
            // ultraTree1_AfterCheck.
            m_bInitializing = false;

        }//end initialize

        /// <summary>
        /// Called to apply the form's changes to the pagesite objects.
        /// </summary>
        /// <param name="ipObjects"></param>
        public override void Apply(ISet ipObjects)
        {
            // Apply needs the same pair of objects as Initialize and finds them the same way. The
            // first of each type wins.
            ESRI.ArcGIS.Framework.IApplication ipApplication = null;
            ESRI.ArcGIS.esriSystem.IPropertySet ipPropertySet = null;

            // Get the input variables.
            ipObjects.Reset();
            for ( object unk = ipObjects.Next (); unk != null; unk = ipObjects.Next() )
            {
                // Find the first application and property set.
                if (unk is ESRI.ArcGIS.Framework.IApplication && ipApplication == null)
                    ipApplication = unk as ESRI.ArcGIS.Framework.IApplication;
                else if ( unk is ESRI.ArcGIS.esriSystem.IPropertySet && ipPropertySet == null )
                    ipPropertySet = unk as ESRI.ArcGIS.esriSystem.IPropertySet;
            }

            // Check the input.
            if ( ipApplication == null )
                return;

            // Property Set is an optional parameter.
            if (ipPropertySet != null)
            {
                System.Collections.IEnumerator theEnum;
                theEnum = this.ultraTree1.Nodes.GetEnumerator();

                // Get the checked layers.
                IArray ipCheckedLayers = new ESRI.ArcGIS.esriSystem.ArrayClass() as IArray;
                // An empty tree skips the walk and stores an empty "Checked Layers" array.
                if (this.ultraTree1.Nodes.Count > 0)
                {
                    theEnum.MoveNext();
                    ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    ReviewerInfragisticsLayerNode previous = null; 

                    // The walk ends on null or a repeated node, the same end test Initialize uses.
                    while (current!=null && (current!=previous))
                    {
                        //if this is a checked layer...
                        if (current.CheckedState == System.Windows.Forms.CheckState.Checked)
                        {
                            // A group node adds only its checked children and never its own group
                            // layer. If the group itself is unchecked, its children are skipped
                            // even when they are checked.
                            if (current.HasNodes)
                            {
                                System.Collections.IEnumerator theSubEnum;
                                theSubEnum = current.Nodes.GetEnumerator();
                                theSubEnum.MoveNext();

                                ReviewerInfragisticsLayerNode currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                                ReviewerInfragisticsLayerNode previousSub = null;
                    
                                //go through group node
                                while (currentSub!=null && (currentSub!=previousSub))
                                {
                                    if (currentSub.CheckedState == System.Windows.Forms.CheckState.Checked)
                                    {
                                        ipCheckedLayers.Add(currentSub.AssociatedLayer);
                                    }
                                    previousSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                                    theSubEnum.MoveNext();
                                    currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                                }
                            }
                            else
                            {
                                // A checked top-level layer is stored as its layer object.
                                // Initialize later matches these entries back to nodes by name.
                                ipCheckedLayers.Add(current.AssociatedLayer);
                            }
                        }


                        previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                        theEnum.MoveNext();
                        current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    }       
                }

                // Save the arrays.
                ipPropertySet.SetProperty("Checked Layers", ipCheckedLayers);
                // The CheckState values are boxed as they are stored, and Initialize casts them
                // back directly.
                ipPropertySet.SetProperty("Label Grid", this.chkLabelGrid.CheckState);
                // May store null when nothing was ever browsed. Initialize then simply adds no
                // browsed items.
                ipPropertySet.SetProperty("Browsed Grids", m_ipBrowsedGrids);
                // IsFieldInActiveGrid can prompt the user and change the grid's schema during
                // Apply. Grid and field are stored only when the field exists or was just created,
                // and both are cleared otherwise.
                if ( IsFieldInActiveGrid(this.datasetcmb.SelectedDataset) )
                {
	                ipPropertySet.SetProperty("Active Grid", this.datasetcmb.SelectedDataset);
	                ipPropertySet.SetProperty("Active Grid Field", this.fieldscmb.GetSelectedField());
                }
                else
                {
	                ipPropertySet.SetProperty("Active Grid", null);
	                ipPropertySet.SetProperty("Active Grid Field", null);
                }
		        // The symbol goes to RevUtilities storage, where Initialize's ReadLastGridSymbol
		        // finds it next time.
		        RevUtilities.SaveLastGridSymbol(m_ipSymbol);
                ipPropertySet.SetProperty("Add Grid to Map", this.chkAddGridToMap.CheckState);


            }
        }
        #endregion

        #region Window event handlers

        /// <summary>
        /// Checks every top-level node, then every child of each group node. The walk ends on null
        /// or a repeated node.
        /// </summary>
        private void btnSelectAll_Click(object sender, System.EventArgs e)
        {
            // Check the layers.
            System.Collections.IEnumerator theEnum;
            theEnum = this.ultraTree1.Nodes.GetEnumerator();
            theEnum.MoveNext();
            ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
            ReviewerInfragisticsLayerNode previous = null;

            // A group node is checked before its children are. Outside Initialize, AfterCheck on
            // the group has already checked the children, so the inner loop only repeats that
            // state.
            while (current!=null && (current!=previous))
            {
                current.CheckedState = System.Windows.Forms.CheckState.Checked;

                if (current.HasNodes)
                {
                    System.Collections.IEnumerator theSubEnum;
                    theSubEnum = current.Nodes.GetEnumerator();
                    theSubEnum.MoveNext();
                    ReviewerInfragisticsLayerNode currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                    ReviewerInfragisticsLayerNode previousSub = null;
            
                    //go through group nodes and set their children checked.
                    while (currentSub!=null && (currentSub!=previousSub))
                    {	
                        currentSub.CheckedState = System.Windows.Forms.CheckState.Checked;
                
                        previousSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                        theSubEnum.MoveNext();
                        currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                    }
                }

                previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                theEnum.MoveNext();
                current = (theEnum.Current as ReviewerInfragisticsLayerNode);
            }
        }

        /// <summary>
        /// Mirror of btnSelectAll_Click. Every top-level node, and every child of each group node,
        /// is set to Unchecked.
        /// </summary>
        private void btnClearAll_Click(object sender, System.EventArgs e)
        {
            // Uncheck the layers.
            System.Collections.IEnumerator theEnum;
            theEnum = this.ultraTree1.Nodes.GetEnumerator();
            theEnum.MoveNext();
            ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
            ReviewerInfragisticsLayerNode previous = null;

            while (current!=null && (current!=previous))
            {
                current.CheckedState = System.Windows.Forms.CheckState.Unchecked;

                //if the node has child nodes, we need to perform the operation on those too
                if (current.HasNodes)
                {
                    System.Collections.IEnumerator theSubEnum;
                    theSubEnum = current.Nodes.GetEnumerator();
                    theSubEnum.MoveNext();
                    ReviewerInfragisticsLayerNode currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                    ReviewerInfragisticsLayerNode previousSub = null;
            
                    //go through group nodes and set their children unchecked.
                    while (currentSub!=null && (currentSub!=previousSub))
                    {	
                        currentSub.CheckedState = System.Windows.Forms.CheckState.Unchecked;
                
                        previousSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                        theSubEnum.MoveNext();
                        currentSub = (theSubEnum.Current as ReviewerInfragisticsLayerNode);
                    }
                }

                previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                theEnum.MoveNext();
                current = (theEnum.Current as ReviewerInfragisticsLayerNode);
            }
        }

        /// <summary>
        /// Copies a group node's new check state to each of its direct children. Leaf nodes are
        /// left alone.
        /// </summary>
        private void ultraTree1_AfterCheck(object sender, NodeEventArgs e)
        {
            //if the layer selected is a group layer, set all of its children nodes to the same checked state
            ReviewerInfragisticsLayerNode selectedNode = e.TreeNode as ReviewerInfragisticsLayerNode;
            // The node is read as ReviewerInfragisticsLayerNode, the only node type this form adds
            // to the tree.
            CheckState chkState = selectedNode.CheckedState;

            // Skipped while m_bInitializing is true, so that Initialize can check a group for one
            // restored child without checking the rest.
            if (selectedNode.HasNodes && !m_bInitializing)
            {
                System.Collections.IEnumerator theEnum;
                theEnum = selectedNode.Nodes.GetEnumerator();
                theEnum.MoveNext();
                ReviewerInfragisticsLayerNode current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                ReviewerInfragisticsLayerNode previous = null; 

                while (current!=null && (current!=previous))
                {	
                            // Each child takes the parent's exact state. Unchecking a group
                            // therefore clears all of its children.
                            current.CheckedState = chkState;

                    previous = (theEnum.Current as ReviewerInfragisticsLayerNode);
                    theEnum.MoveNext();
                    current = (theEnum.Current as ReviewerInfragisticsLayerNode);
                }
            }
        }

        /// <summary>
        /// Refills fieldscmb from the newly selected dataset. A feature layer gives its feature
        /// class's fields, a feature class gives its own, and any other selection leaves the list
        /// unchanged.
        /// </summary>
        private void datasetcmb_SelectedIndexChanged(object sender, System.EventArgs e)
        {
		    IFeatureLayer ipFeatureLayer = this.datasetcmb.SelectedDataset as IFeatureLayer;
            if ( ipFeatureLayer != null )
            {
                ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = ipFeatureLayer.FeatureClass;
                if ( ipFeatureClass != null )
                {
                    this.fieldscmb.SetFields(ipFeatureClass.Fields, true, true);
                }
            }	
            else
            {
                ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = this.datasetcmb.SelectedDataset as IFeatureClass;
                if ( ipFeatureClass != null )
                {
                    this.fieldscmb.SetFields(ipFeatureClass.Fields, true, true);
                }
            }
        }//end datasetcmb_SelectedIndexChanged

        /// <summary>
        /// Opens the symbol selector on the current symbol and keeps the edited result. A new
        /// simple fill symbol is used when none is loaded yet.
        /// </summary>
        private void btnGridSymbol_Click(object sender, System.EventArgs e)
        {
            ESRI.ArcGIS.DisplayUI.ISymbolSelector ipSymbolSelector = new SymbolSelectorClass();
            if ( m_ipSymbol == null )
                m_ipSymbol = new SimpleFillSymbolClass();
            // When AddSymbol or SelectSymbol returns false, m_ipSymbol stays as it was, including
            // a fill symbol that was just created here.
            if ( ipSymbolSelector.AddSymbol(m_ipSymbol) )
            {
                if ( ipSymbolSelector.SelectSymbol(this.WindowHandle) )
                {
                    // Only one symbol was added, so index 0 holds the edited result.
                    m_ipSymbol = ipSymbolSelector.GetSymbolAt(0);
                }
            }

            // The preview is redrawn even when the dialog was cancelled, so a newly created
            // default symbol still appears.
            if ( m_ipSymbol != null )
                this.SetImage(m_ipSymbol);
        }

        /// <summary>
        /// Lets the user add a polygon feature class from disk as a grid. The pick is checked,
        /// recorded in m_ipBrowsedGrids, and listed and selected in datasetcmb.
        /// </summary>
        private void btnBrowseGrid_Click(object sender, System.EventArgs e)
        {
            ESRI.ArcGIS.CatalogUI.IGxDialog ipGxDialog = new GxDialogClass();
            // The filter limits the dialog to polygon feature classes. With AllowMultiSelect off,
            // at most one object comes back.
            ESRI.ArcGIS.Catalog.IGxObjectFilter ipGxObjectFilter = new GxFilterPolygonFeatureClassesClass();
            ESRI.ArcGIS.CatalogUI.IGxObjectFilterCollection ipGxObjectFilterCollection = ipGxDialog as IGxObjectFilterCollection;
            ipGxObjectFilterCollection.AddFilter(ipGxObjectFilter, false);
            ESRI.ArcGIS.Catalog.IEnumGxObject ipEnumGxObject = null;
            ESRI.ArcGIS.Catalog.IGxDataset ipGxDataset = null;
            ipGxDialog.Title = ReviewerDesktopDotNet.RevSamplingGridDialogTitle;
            ipGxDialog.ButtonCaption = ReviewerDesktopDotNet.RevSamplingGridDialogOkButton;
            ipGxDialog.AllowMultiSelect = false;
            // Cancelling the dialog returns at once, with no changes.
            if (!ipGxDialog.DoModalOpen(this.WindowHandle, out ipEnumGxObject) )
            {
                return;
            }
            ESRI.ArcGIS.Catalog.IGxObject ipGxObject = ipEnumGxObject.Next();
            // Only Gx objects whose class ID equals one of these two values go on. Any other pick
            // is silently ignored.
            if ( ipGxObject.ClassID.Value.ToString() == "{BDBBB412-D0B2-11D1-AED9-080009EC734B}" ||
                ipGxObject.ClassID.Value.ToString() == "{4CA28C82-06E5-11D3-9F87-00C04F6BC626}")//grid dataset
            {
                ipGxDataset = ipGxObject as ESRI.ArcGIS.Catalog.IGxDataset;
                if ( ipGxDataset != null )
                {
                    // BrowseName and the workspace path together form the key for the duplicate
                    // test below.
                    string strBrowsedName = ipGxDataset.Dataset.BrowseName; // Name of the feature class in case a new changes were saved.

                    IFeatureClass ipFeatureClass = ipGxDataset.Dataset as IFeatureClass;
                    // Check to see if this is a Annotation class.
                    object ipExtension = ipFeatureClass.Extension;
                    // An annotation class is rejected with a message before anything is recorded.
                    if ( ipExtension != null )
                    {
                        IAnnotationClassExtension ipAnnoClassExt = ipExtension as IAnnotationClassExtension;
                        if ( ipAnnoClassExt != null )
                        {
                            MessageBox.Show(ReviewerDesktopDotNet.RevOverviewWinReferenceGridNotAnnotation, ReviewerDesktopDotNet.OverviewWinTitle, MessageBoxButtons.OK);
                            return;
                        }
                    }


                    IWorkspace ipFeatureWS = ipGxDataset.Dataset.Workspace;
                    

                    // Created on first use, because Initialize leaves the field null when no
                    // browsed grids were stored.
                    if ( m_ipBrowsedGrids == null )
                        m_ipBrowsedGrids = new ArrayClass();

                    // A dataset is a duplicate when both its browse name and its workspace path
                    // match an earlier pick. The same class name in another workspace counts as
                    // new.
                    bool bDuplicate = false;
                    for ( int i = 0; i < m_ipBrowsedGrids.Count; i++)
                    {
                        ESRI.ArcGIS.Geodatabase.IDataset ipDataset = m_ipBrowsedGrids.get_Element(i) as ESRI.ArcGIS.Geodatabase.IDataset;
                        // Each stored entry is read through IDataset, the same type Add stores.
                        if ( ipDataset.BrowseName == strBrowsedName && ipDataset.Workspace.PathName == ipFeatureWS.PathName)
                        {
                            bDuplicate = true;
                            break;
                        }
                    }

                    // The edit and shape checks run only for new picks. A duplicate skips straight
                    // to listing and selecting.
                    if ( !bDuplicate )
                    {
                        IFeatureClass ipBrowsedFeatureClass = ipGxDataset.Dataset as IFeatureClass;
                        if ( ipBrowsedFeatureClass != null )
                        {
                            // A class that cannot be edited is rejected, since IsFieldInActiveGrid
                            // may later add a field and write values to it.
                            IDatasetEditInfo ipActiveInfo = ipBrowsedFeatureClass as IDatasetEditInfo;
                            // Check to see if it is editable.
                            if ( !ipActiveInfo.CanEdit )
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.RevOverviewWinReferenceGridEditError, ReviewerDesktopDotNet.OverviewWinTitle, MessageBoxButtons.OK);
                                return;
                            }

                            // Only simple polygon classes are recorded. Any other shape or feature
                            // type shows a message and returns, without changing the list.
                            if ( ipBrowsedFeatureClass.ShapeType == ESRI.ArcGIS.Geometry.esriGeometryType.esriGeometryPolygon && 
                                ipBrowsedFeatureClass.FeatureType == esriFeatureType.esriFTSimple)
                            {
                                m_ipBrowsedGrids.Add(ipGxDataset.Dataset);
                            }
                            else
                            {
                                MessageBox.Show(ReviewerDesktopDotNet.RevOverviewWinReferenceGridPolygonOnly, ReviewerDesktopDotNet.OverviewWinTitle, MessageBoxButtons.OK);
                                return;
                            }
                        }
                    }

                    // Listed under the same "name plus RevBrowsedGridText" label Initialize uses.
                    // Only new items are selected, by taking the last index, which raises
                    // datasetcmb_SelectedIndexChanged and refills the fields.
                    if (!datasetcmb.ContainsDataset(ipGxDataset.Dataset))
                    {
                        ESRI.ArcGIS.Geodatabase.IDataset ipDataset = ipGxDataset.Dataset;
                        string strBrowseName = (!string.IsNullOrEmpty(ipDataset.BrowseName) ? ipDataset.BrowseName : ipDataset.Name);
                        strBrowseName = strBrowseName + " " + ReviewerDesktopDotNet.RevBrowsedGridText;
                        this.datasetcmb.AddDataset(ipDataset, strBrowseName);
                        datasetcmb.SelectedIndex = (datasetcmb.Items.Count - 1);
                    }

                    // The fields are refilled here only when the dataset is also a feature layer.
                    // Otherwise the method returns, and the list reflects the selection handler's
                    // work, if any.
                    IFeatureLayer ipFeatureLayer = ipGxDataset.Dataset as IFeatureLayer;
                    if ( ipFeatureLayer != null )
                    {
                        ESRI.ArcGIS.Geodatabase.IFeatureClass ipActiveFeatureClass = ipFeatureLayer.FeatureClass;
                        if ( ipActiveFeatureClass != null )
                        {
                            this.fieldscmb.SetFields(ipActiveFeatureClass.Fields, true, true);
                        }
                    }	
                    else
                    {
                        return;
                    }
                }	
            }

        }

        #endregion

        #region utility functions

        /// <summary>
        /// Ensures the grid's feature class has the "RevSym" field. It returns true when the field
        /// exists, or when it was just added and filled, and false otherwise.
        /// </summary>
        private bool IsFieldInActiveGrid(IDataset ipActiveGridDS)
        {
            // Like datasetcmb_SelectedIndexChanged, this accepts either a feature layer or a
            // feature class. A null dataset gives a null class and returns false.
            IFeatureLayer ipFeatureLayer = ipActiveGridDS as IFeatureLayer;
            ESRI.ArcGIS.Geodatabase.IFeatureClass ipFeatureClass = null;
            if ( ipFeatureLayer != null )
            {
                ipFeatureClass = ipFeatureLayer.FeatureClass;
            }
            else
            {
                ipFeatureClass = ipActiveGridDS as ESRI.ArcGIS.Geodatabase.IFeatureClass;
            }

            if ( ipFeatureClass == null )
                return false;
            // Check to see if this layer contains a field called "RevSym"
            if ( ipFeatureClass.FindField("RevSym") == -1 )
            {
                // The user is asked before the schema changes. Answering No returns false, and
                // Apply then clears the active grid and its field.
                DialogResult result = MessageBox.Show(ReviewerDesktopDotNet.OverviewWindowSymbolFieldAddMessage, 
                    ReviewerDesktopDotNet.OverviewWinTitle, MessageBoxButtons.YesNo);

                if ( result == DialogResult.Yes )
                {
                    // The new field is an integer named "RevSym", with the alias "CheckedSymbol".
                    IField ipNewField = new FieldClass() as IField;
                    IFieldEdit ipFieldEdit = ipNewField as IFieldEdit;
                    ipFieldEdit.Name = "RevSym";
                    ipFieldEdit.AliasName = "CheckedSymbol";
                    ipFieldEdit.Type = esriFieldType.esriFieldTypeInteger;
                    // The field is added before the edit check, so a class that cannot be edited
                    // still gains the field. This call still returns false, but the next call
                    // finds the field and returns true.
                    ipFeatureClass.AddField(ipNewField);

                    IDataset ipDataset = ipFeatureClass as IDataset;

                    // Set this field to 4 on every existing feature
                    IWorkspaceEdit ipWorkspaceEdit = ipDataset.Workspace as IWorkspaceEdit;
                    // The workspace edit interface comes from the class's workspace, so all the
                    // updates below run in one edit session and one operation.
                    IDatasetEditInfo ipActiveInfo = ipDataset as IDatasetEditInfo;
                    // Check to see if it is editable.
                    if ( ipActiveInfo.CanEdit ) // The dataset can be edited.
                    {
                        // StartEditing(false) opens a session without undo/redo. StopEditing(true)
                        // below saves the edits.
                        ipWorkspaceEdit.StartEditing(false);
                        ipWorkspaceEdit.StartEditOperation();
                        // A non-recycling search over all features, with a null filter. Each
                        // feature is written back with Store.
                        ESRI.ArcGIS.Geodatabase.IFeatureCursor ipUpdateCursor = ipFeatureClass.Search(null, false);
                        ESRI.ArcGIS.Geodatabase.IFeature ipFeature = ipUpdateCursor.NextFeature();
                        while ( ipFeature != null )
                        {
                            // The field index is looked up again for each feature, and every
                            // existing feature gets the value 4.
                            ipFeature.set_Value(ipFeatureClass.FindField("RevSym"), 4);
                            ipFeature.Store();
                            ipFeature = ipUpdateCursor.NextFeature();
                        }
                        ipWorkspaceEdit.StopEditOperation();
                        ipWorkspaceEdit.StopEditing(true);
                        // True only after every feature was updated and the session was saved.
                        return true;
                    }

                }
            }
            else
            {
                // The field already exists, so nothing is changed and the grid can be used at
                // once.
                return true;
            }
            // Reached when the user declines, or when the field was added but the class cannot be
            // edited.
            return false;
        }





        /// <summary>
        /// Renders the symbol into a 32 by 32 bitmap on the form's background colour and shows it
        /// in pictureBox1.
        /// </summary>
        private void SetImage(ESRI.ArcGIS.Display.ISymbol ipSymbol)
        {
            System.Drawing.Graphics graphics = this.CreateGraphics();
            // The background colour is converted to a Win32 colour value for
            // WindowsAPI.SymbolToBitmap.
            System.Drawing.Bitmap bitmap = WindowsAPI.SymbolToBitmap(ipSymbol, new System.Drawing.Size(32,32), graphics, 
                                                                                        System.Drawing.ColorTranslator.ToWin32(this.BackColor));
            this.pictureBox1.Image = bitmap;

        }

        #endregion

        #region designer

        /// <summary>
        /// Disposes the designer components only on an explicit dispose, then lets the base class
        /// release its resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            // Suppressing finalization here means the finalizer does not run again once Dispose
            // has been called.
            System.GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Builds the two group boxes and wires the handlers. datasetcmb's first item comes from
        /// DatasetComboboxDefaultItem, and its SelectedIndex is set to 0 after SelectedIndexChanged
        /// is attached.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevOverviewWindowPropertiesForm));
            this.grpReferenceLayer = new System.Windows.Forms.GroupBox();
            this.ultraTree1 = new Infragistics.Win.UltraWinTree.UltraTree();
            this.label3 = new System.Windows.Forms.Label();
            this.btnClearAll = new System.Windows.Forms.Button();
            this.btnSelectAll = new System.Windows.Forms.Button();
            this.grpActiveGrid = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.datasetcmb = new DatasetComboBox(ReviewerDesktopDotNet.DatasetComboboxDefaultItem);
            this.fieldscmb = new FieldsComboBox();
            this.btnGridSymbol = new System.Windows.Forms.Button();
            this.chkLabelGrid = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.chkAddGridToMap = new System.Windows.Forms.CheckBox();
            this.btnBrowseGrid = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.grpReferenceLayer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).BeginInit();
            this.grpActiveGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // grpReferenceLayer
            // 
            this.grpReferenceLayer.Controls.Add(this.ultraTree1);
            this.grpReferenceLayer.Controls.Add(this.label3);
            this.grpReferenceLayer.Controls.Add(this.btnClearAll);
            this.grpReferenceLayer.Controls.Add(this.btnSelectAll);
            resources.ApplyResources(this.grpReferenceLayer, "grpReferenceLayer");
            this.grpReferenceLayer.Name = "grpReferenceLayer";
            this.grpReferenceLayer.TabStop = false;
            // 
            // ultraTree1
            // 
            resources.ApplyResources(this.ultraTree1, "ultraTree1");
            this.ultraTree1.Name = "ultraTree1";
            this.ultraTree1.Scrollable = Infragistics.Win.UltraWinTree.Scrollbar.ShowIfNeeded;
            this.ultraTree1.ViewStyle = Infragistics.Win.UltraWinTree.ViewStyle.Standard;
            this.ultraTree1.AfterCheck += new Infragistics.Win.UltraWinTree.AfterNodeChangedEventHandler(this.ultraTree1_AfterCheck);
            // 
            // label3
            // 
            resources.ApplyResources(this.label3, "label3");
            this.label3.Name = "label3";
            // 
            // btnClearAll
            // 
            resources.ApplyResources(this.btnClearAll, "btnClearAll");
            this.btnClearAll.Name = "btnClearAll";
            this.btnClearAll.UseVisualStyleBackColor = true;
            this.btnClearAll.Click += new System.EventHandler(this.btnClearAll_Click);
            // 
            // btnSelectAll
            // 
            resources.ApplyResources(this.btnSelectAll, "btnSelectAll");
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.UseVisualStyleBackColor = true;
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // grpActiveGrid
            // 
            this.grpActiveGrid.Controls.Add(this.pictureBox1);
            this.grpActiveGrid.Controls.Add(this.datasetcmb);
            this.grpActiveGrid.Controls.Add(this.fieldscmb);
            this.grpActiveGrid.Controls.Add(this.btnGridSymbol);
            this.grpActiveGrid.Controls.Add(this.chkLabelGrid);
            this.grpActiveGrid.Controls.Add(this.label2);
            this.grpActiveGrid.Controls.Add(this.chkAddGridToMap);
            this.grpActiveGrid.Controls.Add(this.btnBrowseGrid);
            this.grpActiveGrid.Controls.Add(this.label1);
            resources.ApplyResources(this.grpActiveGrid, "grpActiveGrid");
            this.grpActiveGrid.Name = "grpActiveGrid";
            this.grpActiveGrid.TabStop = false;
            // 
            // pictureBox1
            // 
            resources.ApplyResources(this.pictureBox1, "pictureBox1");
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.TabStop = false;
            // 
            // datasetcmb
            // 
            this.datasetcmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.datasetcmb.DropDownWidth = 300;
            this.datasetcmb.FormattingEnabled = true;
            resources.ApplyResources(this.datasetcmb, "datasetcmb");
            this.datasetcmb.Name = "datasetcmb";
            this.datasetcmb.SelectedIndexChanged += new System.EventHandler(this.datasetcmb_SelectedIndexChanged);
            this.datasetcmb.SelectedIndex = 0;
            // 
            // fieldscmb
            // 
            this.fieldscmb.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fieldscmb.FormattingEnabled = true;
            resources.ApplyResources(this.fieldscmb, "fieldscmb");
            this.fieldscmb.Name = "fieldscmb";
            this.fieldscmb.SelectedField = "";
            // 
            // btnGridSymbol
            // 
            resources.ApplyResources(this.btnGridSymbol, "btnGridSymbol");
            this.btnGridSymbol.Name = "btnGridSymbol";
            this.btnGridSymbol.UseVisualStyleBackColor = true;
            this.btnGridSymbol.Click += new System.EventHandler(this.btnGridSymbol_Click);
            // 
            // chkLabelGrid
            // 
            resources.ApplyResources(this.chkLabelGrid, "chkLabelGrid");
            this.chkLabelGrid.Name = "chkLabelGrid";
            this.chkLabelGrid.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // chkAddGridToMap
            // 
            resources.ApplyResources(this.chkAddGridToMap, "chkAddGridToMap");
            this.chkAddGridToMap.Name = "chkAddGridToMap";
            this.chkAddGridToMap.UseVisualStyleBackColor = true;
            // 
            // btnBrowseGrid
            // 
            resources.ApplyResources(this.btnBrowseGrid, "btnBrowseGrid");
            this.btnBrowseGrid.Name = "btnBrowseGrid";
            this.btnBrowseGrid.UseVisualStyleBackColor = true;
            this.btnBrowseGrid.Click += new System.EventHandler(this.btnBrowseGrid_Click);
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // RevOverviewWindowPropertiesForm
            // 
            resources.ApplyResources(this, "$this");
            this.Controls.Add(this.grpActiveGrid);
            this.Controls.Add(this.grpReferenceLayer);
            this.Name = "RevOverviewWindowPropertiesForm";
            this.grpReferenceLayer.ResumeLayout(false);
            this.grpReferenceLayer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraTree1)).EndInit();
            this.grpActiveGrid.ResumeLayout(false);
            this.grpActiveGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
