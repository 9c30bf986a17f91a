/*
 * Shows a map with a toolbar and an optional table of contents so a user can select features.
 * Callers first add feature classes or layers, which are drawn at 50 percent transparency. They
 * may then preselect features, which only works once a layer of the same feature class is on the
 * map. OK and Cancel both hide the form rather than close it, so the map and its selection can
 * still be read afterwards through the layer index and count members. Layout is computed by hand
 * in ResizeControls on load and on every resize.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.Production.Engine;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Display;
using ESRI.ArcGIS.Controls;
using ESRI.ArcGIS.CartoUI;
namespace ESRI.Production.Desktop
{
    /// <summary>
    /// Dialog that shows layers on a map and lets the user select features in them.
    /// </summary>
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("697BE021-6B27-41c0-85E7-EFC108ED7851")]
    public class FeatureSelectionDialog : BaseDialog, IFeatureSelectionDialog
    {
        private System.Windows.Forms.Button  OnOK   ;
        private System.Windows.Forms.Button  OnCancel;
        private ESRI.ArcGIS.MapControl.AxMapControl    m_MapControl;
        private ESRI.ArcGIS.Controls.AxTOCControl     m_TOCControl;
        private ESRI.ArcGIS.Controls.AxToolbarControl m_ToolBarControl;
        /// <summary>
        /// Defaults to showing the table of contents; ResizeControls reads it to choose between the
        /// split layout and the full-width map layout.
        /// </summary>
        private bool   m_blnShowTOC = true;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        /// <summary>
        /// Only builds the controls; their positions are set when Load fires.
        /// </summary>
        public FeatureSelectionDialog()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FeatureSelectionDialog));
            this.OnOK = new System.Windows.Forms.Button();
            this.OnCancel = new System.Windows.Forms.Button();
            this.m_MapControl = new ESRI.ArcGIS.MapControl.AxMapControl();
            this.m_TOCControl = new ESRI.ArcGIS.Controls.AxTOCControl();
            this.m_ToolBarControl = new ESRI.ArcGIS.Controls.AxToolbarControl();
            ((System.ComponentModel.ISupportInitialize)(this.m_MapControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TOCControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToolBarControl)).BeginInit();
            this.SuspendLayout();
            // 
            // OnOK
            // 
            resources.ApplyResources(this.OnOK, "OnOK");
            this.OnOK.Name = "OnOK";
            this.OnOK.Click += new System.EventHandler(this.OnOK_Click);
            // 
            // OnCancel
            // 
            resources.ApplyResources(this.OnCancel, "OnCancel");
            this.OnCancel.Name = "OnCancel";
            this.OnCancel.Click += new System.EventHandler(this.OnCancel_Click);
            // 
            // m_MapControl
            // 
            resources.ApplyResources(this.m_MapControl, "m_MapControl");
            this.m_MapControl.Name = "m_MapControl";
            this.m_MapControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_MapControl.OcxState")));
            // 
            // m_TOCControl
            // 
            resources.ApplyResources(this.m_TOCControl, "m_TOCControl");
            this.m_TOCControl.Name = "m_TOCControl";
            this.m_TOCControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_TOCControl.OcxState")));
            // 
            // m_ToolBarControl
            // 
            resources.ApplyResources(this.m_ToolBarControl, "m_ToolBarControl");
            this.m_ToolBarControl.Name = "m_ToolBarControl";
            this.m_ToolBarControl.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("m_ToolBarControl.OcxState")));
            // 
            // FeatureSelectionDialog
            // 
            resources.ApplyResources(this, "$this");
            this.ControlBox = false;
            this.Controls.Add(this.m_ToolBarControl);
            this.Controls.Add(this.m_TOCControl);
            this.Controls.Add(this.m_MapControl);
            this.Controls.Add(this.OnCancel);
            this.Controls.Add(this.OnOK);
            this.DialogText = this.Text;
            this.Name = "FeatureSelectionDialog";
            this.Load += new System.EventHandler(this.AtlasMapControlForm_Load);
            this.Resize += new System.EventHandler(this.OnResize);
            ((System.ComponentModel.ISupportInitialize)(this.m_MapControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_TOCControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.m_ToolBarControl)).EndInit();
            this.ResumeLayout(false);

        }

        private void OnCancel_Click(object sender, EventArgs e)
        {
            // Only Cancel sets the canceled flag; OK leaves it unchanged.
            m_blnWasCanceled = true;
            // Hide keeps the form and its map alive, so selections can still be read after the
            // user dismisses the dialog.
            this.Hide();
        }

        private void OnOK_Click(object sender, EventArgs e)
        {
            this.Hide();
        }

		#region itaskSelectionDialog Members
        /// <summary>
        /// This function returns all the selected features in the given layer
        /// The index pointing to the layer in the current loaded layers    
        /// </summary>
        /// <param name="intLayerIndex"></param>
        /// <returns></returns>
        public IFeatureCursor GetSelectedFeaturesInLayer(int intLayerIndex)
        {
            // Rejects indexes at or past the end; with 3 layers, index 3 throws while index 2 is
            // accepted.
            if (m_MapControl.Map.LayerCount <= intLayerIndex)
            {
                throw new ArgumentException("The input layer index is larger than the number of layers");
            }
            //get all the selected features
            ICursor ipCursor = null;
            ((IFeatureSelection)(m_MapControl.Map.get_Layer(intLayerIndex))).SelectionSet.Search(null, false, out ipCursor);
            // A null query filter on the selection set returns every selected row; the as-cast
            // yields null if the cursor is not a feature cursor.
            return ipCursor as IFeatureCursor;
        }

        /// <summary>
        /// Add a feature class to the dialog for highlighting and selection
        /// The created feature layer is also returned from this object
        /// </summary>
        /// <param name="pFClass"></param>
        public IFeatureLayer AddFeatureClass(IFeatureClass pFClass)
        {
            if (null == pFClass)
            {
                throw new Exception("Null Feature Class");
            }
            //create a feature layer for the feature class
            IFeatureLayer ipFeatureLayer = new FeatureLayerClass();
            // The layer takes the dataset name so it is recognisable in the table of contents, and
            // it is made selectable so its features can be picked on the map.
            ipFeatureLayer.FeatureClass = pFClass;
            //make it selectable
            ipFeatureLayer.Selectable = true;
            //give it a name
            ipFeatureLayer.Name = (pFClass as IDataset).Name;
            //make it translucent
            (ipFeatureLayer as ILayerEffects).Transparency = 50;
            //add to the map control
            m_MapControl.Map.AddLayer(ipFeatureLayer);
            // The caller gets the same layer object that was added to the map.
            return ipFeatureLayer;
        }
        /// <summary>
        /// Add a feature layer to the dialog.
        /// </summary>
        /// <param name="ipFLayer"></param>
        public void AddFeatureLayer(IFeatureLayer ipFLayer)
        {
            if (null == ipFLayer)
            {
                throw new ArgumentException("The input feature layer is null");
            }
            //make it translucent
            (ipFLayer as ILayerEffects).Transparency = 50;
            // Unlike AddFeatureClass, the layer's name and selectable setting are kept as given;
            // only transparency is changed.
            m_MapControl.Map.AddLayer(ipFLayer);
        }

        /// <summary>
        /// select the given feature, we also have to find the corresponding
        /// layer and select the feature in that layer
        /// The feature must belong to a dataset or layer that is already been added
        /// </summary>
        /// <param name="ipFeature"></param>
        public void AddSelectedFeature(IFeature ipFeature)
        {
            // An empty map has no layer to match, so this is reported as an error rather than
            // ignored.
            if (0 == m_MapControl.Map.LayerCount)
            {
                throw new Exception("Cannot add feature, there is no feature class or feature layers added yet.");
            }
            //find the corresponding layer
            for (int i = 0; i < m_MapControl.Map.LayerCount; i++)
            {
                IFeatureLayer pFeatureLayer = m_MapControl.Map.get_Layer(i) as IFeatureLayer;
                // Layers that are not feature layers are skipped.
                if (null == pFeatureLayer)
                {
                    continue;
                }
                // Matching compares feature class objects, so the feature must come from the same
                // class a layer uses; if no layer matches, the method returns without selecting
                // anything.
                if (pFeatureLayer.FeatureClass == ipFeature.Class)
                {
                    //select the feature
                    m_MapControl.Map.SelectFeature(pFeatureLayer, ipFeature);
                    // Only the first matching layer gets the selection, even if several layers
                    // share the class.
                    return;
                }
            }
        }

		#endregion
        private void AtlasMapControlForm_Load(object sender, EventArgs eArgs)
        {
            ResizeControls();
        }
        
        override public void ResizeControls()
        {
            m_ToolBarControl.Left = 10;
            m_ToolBarControl.Top = 10;
            // The toolbar spans the client width minus 10 pixel margins on each side; an 800 pixel
            // form with 4 pixel borders gives 800 - 8 - 20 = 772.
            m_ToolBarControl.Width = this.Width - WindowHelper.GetSystemWindowBorderWidth() * 2 - 20;
            if (true == m_blnShowTOC)
            {
                //show the toc
                m_TOCControl.Visible = true;
                m_MapControl.Top = m_ToolBarControl.Top + m_ToolBarControl.Height + 10;
                // The table of contents takes the left third and the map the right two thirds.
                // With a 772 wide toolbar, 772 / 3 = 257 in integer division, so the map starts at
                // 267 and is 504 wide, the table is 247 wide, and a 10 pixel gap separates them.
                m_MapControl.Left = 10 + m_ToolBarControl.Width / 3;
                m_MapControl.Width = m_ToolBarControl.Width / 3 * 2 - 10;
                // This is the height left after the title bar, both borders, the toolbar, the OK
                // button and five 10 pixel gaps.
                m_MapControl.Height = this.Height -
                    WindowHelper.GetSystemWindowTitleBarHeight() - 2 * WindowHelper.GetSystemWindowBorderHeight() - 
                            10 - m_ToolBarControl.Height - 10 - 10 - OnOK.Height - 10;
                m_TOCControl.Left = 10;
                m_TOCControl.Top = m_MapControl.Top;
                // The table of contents matches the map's top and height so both panes line up.
                m_TOCControl.Height = m_MapControl.Height;
                m_TOCControl.Width = m_ToolBarControl.Width / 3 - 10;
            }
            else
            {
                //hide the toc
                m_TOCControl.Visible = false;
                m_MapControl.Top = m_ToolBarControl.Top + m_ToolBarControl.Height + 10;
                m_MapControl.Left = 10;
                // Without the table of contents, the map takes the full toolbar width.
                m_MapControl.Width = this.Width - WindowHelper.GetSystemWindowBorderWidth() * 2 - 20;
                m_MapControl.Height = this.Height -
                    WindowHelper.GetSystemWindowTitleBarHeight() - 2 * WindowHelper.GetSystemWindowBorderHeight() -
                            10 - m_ToolBarControl.Height - 10 - 10 - OnOK.Height - 10;
            }
            
            OnOK.Top = m_MapControl.Top + m_MapControl.Height + 10;
            // OK ends 5 pixels left of the form centre and Cancel starts 5 pixels right of it, so
            // the pair is centred with a 10 pixel gap.
            OnOK.Left = this.Width / 2 - OnOK.Width - 5;
            OnCancel.Top = OnOK.Top;
            OnCancel.Left = OnOK.Right + 10;
        }

        private void OnResize(object sender, EventArgs eArgs)
        {
            // Layout errors on resize go to the shared exception handler instead of escaping the
            // event.
            try
            {
                ResizeControls();
            }
            catch (Exception exc)
            {
                PLTSExceptionHandler.HandleException(exc);
            }
        }

        public int SelectedFeatureCount
        {
            // Counts selected features across all layers in the map, not in a single layer.
            get { return m_MapControl.Map.SelectionCount; }
        }
        public int LayerCount
        {
            get { return m_MapControl.Map.LayerCount; }
        }

        public bool ShowTableOfContents
        {
            get { return m_blnShowTOC; }
            // Only stores the flag; the layout changes at the next load or resize, when
            // ResizeControls runs.
            set { m_blnShowTOC = value; }
        }

    }
}
