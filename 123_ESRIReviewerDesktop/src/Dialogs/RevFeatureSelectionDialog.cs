/*
 * Shows a picker in which the caller loads feature classes or layers into an embedded map,
 * preselects features and lets the user select more with the map toolbar, then reads the selection
 * back layer by layer. Callers add data through AddFeatureClass or AddFeatureLayer before calling
 * AddSelectedFeature, which throws on an empty map. Results come from GetSelectedFeaturesInLayer
 * once the dialog hides. OK and Cancel only hide the form, so the map and its selection stay
 * readable afterwards. ResizeControls computes the layout on load and on every resize, and the
 * table-of-contents flag chooses between two arrangements.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.ADF.BaseClasses;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ArcMapUI;
using ESRI.ArcGIS.SystemUI;
using ESRI.ArcGIS.Geodatabase;
using ESRI.Reviewer.Engine;

using ESRI.Reviewer.Public.Desktop;


namespace ESRI.Reviewer.Desktop.Dialogs
{
	[ClassInterface(ClassInterfaceType.None)] 
	[ComVisible(true)] 
	[Guid("C7AB0772-E5BB-496C-BA72-23B1DBA87D77")] 
	public class RevFeatureSelectionDialog : BaseDialog, IRevFeatureSelectionDialog
	{
		private Button OnOK;
		private Button OnCancel;
		private ESRI.ArcGIS.MapControl.AxMapControl m_MapControl;
		private ESRI.ArcGIS.Controls.AxTOCControl m_TOCControl;
		private ESRI.ArcGIS.Controls.AxToolbarControl m_ToolBarControl;

        #region Class Data
        /// <summary>
        /// Only ResizeControls reads this, so a change takes effect on the next load or resize, not
        /// at once.
        /// </summary>
        private bool m_blnShowTOC = true;
        #endregion
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private Container components = null;

		public RevFeatureSelectionDialog()
		{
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

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RevFeatureSelectionDialog));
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
			// RevFeatureSelectionDialog
			// 
			resources.ApplyResources(this, "$this");
			this.ControlBox = false;
            this.Controls.Add(this.m_ToolBarControl);
			this.Controls.Add(this.m_TOCControl);
			this.Controls.Add(this.m_MapControl);
			this.Controls.Add(this.OnCancel);
			this.Controls.Add(this.OnOK);
			this.DialogText = this.Text;
			this.Name = "RevFeatureSelectionDialog";
			this.Load += new System.EventHandler(this.AtlasMapControlForm_Load);
			this.Resize += new System.EventHandler(this.OnResize);
			((System.ComponentModel.ISupportInitialize)(this.m_MapControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_TOCControl)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.m_ToolBarControl)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion

        #region Dialog Events
		private void OnCancel_Click(object sender, EventArgs e)
		{
			// Cancel marks the dialog as canceled before hiding; OK only hides, leaving the flag
			// as it was.
			m_blnWasCanceled = true;
			this.Hide();
		}

		private void OnOK_Click(object sender, EventArgs e)
		{
			this.Hide();
		}
        #endregion Dialog Events

		#region IRevFeatureSelection Interface implementation
		public IFeatureCursor GetSelectedFeaturesInLayer(int intLayerIndex)
		{
			// Only the upper bound is checked: index 3 on a map with 3 layers throws here.
			if (! (m_MapControl.Map.LayerCount > intLayerIndex))
			{
				throw new System.ArgumentException("The input layer index is larger than the number of layers");
			}

			// Get the selected features
			IFeatureLayer ipFLayer = m_MapControl.Map.get_Layer(intLayerIndex) as IFeatureLayer;
			IFeatureSelection ipFSelection = ipFLayer as IFeatureSelection;

			ICursor ipResultsCursor = null;
			// A null filter returns every selected row, and recycling set to false gives each
			// fetched feature its own object.
			ipFSelection.SelectionSet.Search(null,false, out ipResultsCursor);
			return ipResultsCursor as IFeatureCursor;
		}
		public IFeatureLayer AddFeatureClass(IFeatureClass pFClass)
		{
			if (pFClass == null)
			{
				throw new Exception("Null Feature Class");
			}
			// The new layer is selectable, named after its dataset and drawn at 50 transparency,
			// and it is returned so the caller keeps a handle to it.
			IFeatureLayer ipFLayer = new FeatureLayerClass();

			ipFLayer.FeatureClass = pFClass;
			ipFLayer.Selectable = true;
			ipFLayer.Name = ((IDataset)pFClass).Name;
            ((ILayerEffects)(ipFLayer)).Transparency = 50;
			m_MapControl.Map.AddLayer(ipFLayer);

			return ipFLayer;
		}
		public void AddFeatureLayer(IFeatureLayer ipFLayer)
		{
			// The caller's own layer object is added to the map, so setting its transparency to 50
			// changes that layer too.
			if (ipFLayer == null)
			{
				throw new System.ArgumentException("The input feature layer is null");
			}

            ((ILayerEffects)(ipFLayer)).Transparency = 50;
            m_MapControl.Map.AddLayer(ipFLayer);

		}

		public void AddSelectedFeature(IFeature ipFeature)
		{
			if (m_MapControl.Map.LayerCount == 0)
			{
				throw new Exception("Cannot add feature, there is no feature class or feature layers added yet.");
			}
			// setup the selected feature
			for(int i = 0; i < m_MapControl.Map.LayerCount; i++)
			{
				// A layer matches when its feature class object is the feature's class. Only the
				// first matching layer gets the selection, and a feature whose class is in no
				// layer is left unselected without an error.
				IFeatureLayer ipFLayer = m_MapControl.Map.get_Layer(i) as IFeatureLayer;
				if (ipFLayer != null)
				{
					if (ipFLayer.FeatureClass == ipFeature.Class)
					{
						m_MapControl.Map.SelectFeature(ipFLayer, ipFeature);
						break;
					}
				}
			}
		}

		#endregion
		#region Properties

		public int SelectedFeatureCount
		{
			// Counts selected features across all layers of the map, not one layer.
			get {return m_MapControl.Map.SelectionCount;}
		}
		public int LayerCount
		{
			get {return m_MapControl.Map.LayerCount;}
		}
		public bool ShowTableOfContents
		{
			get {return m_blnShowTOC;} 
			set {m_blnShowTOC = value;}
		}
		#endregion

		#region Dialog Handling Events
		private void AtlasMapControlForm_Load(object sender, System.EventArgs eArgs)
		{
            // Both commands are appended to the toolbar by ProgID, and layout runs afterwards so
            // it uses the toolbar's final height.
            m_ToolBarControl.AddItem("ESRI.Reviewer.Desktop.RevAddUnselectableDataCommand", -1, 0, false, 0, esriCommandStyles.esriCommandStyleIconOnly);
            m_ToolBarControl.AddItem("ESRI.Reviewer.Desktop.RevSelectFeaturesByQueryCommand", -1, -1, false, 0, esriCommandStyles.esriCommandStyleIconOnly);
            ResizeControls();
		}

		public override void ResizeControls()
		{
            m_ToolBarControl.Left = 10;
            m_ToolBarControl.Top = 10;
            // With a 600-pixel form and 4-pixel borders, the toolbar is 600 - 8 - 20 = 572 wide,
            // which leaves 10-pixel margins.
            m_ToolBarControl.Width = this.Width - RevWindowHelper.GetSystemWindowBorderWidth()*2 - 20;
            if (m_blnShowTOC)
            {
                this.m_TOCControl.Visible = true;
                this.m_MapControl.Top = m_ToolBarControl.Top + m_ToolBarControl.Height + 10;
                // The table of contents takes the left third. For a 572-pixel toolbar, 572/3 is
                // 190 by integer division, so the contents pane spans 10 to 190, and the map
                // starts at 200 and is 370 wide.
                this.m_MapControl.Left = 10 + m_ToolBarControl.Width / 3;
                this.m_MapControl.Width = m_ToolBarControl.Width /3 * 2 - 10;
                // This is the height left after the title bar, the borders, the top margin, the
                // toolbar, the gaps above and below the map, the button row and a bottom margin.
                this.m_MapControl.Height = this.Height - RevWindowHelper.GetSystemWindowTitleBarHeight() - 2*RevWindowHelper.GetSystemWindowBorderHeight() - 10 - m_ToolBarControl.Height - 10 - 10 - this.OnOK.Height - 10;

                this.m_TOCControl.Left = 10;
                this.m_TOCControl.Top = this.m_MapControl.Top;
                this.m_TOCControl.Height = this.m_MapControl.Height;
                this.m_TOCControl.Width = m_ToolBarControl.Width /3 - 10;
            }
            else
            {
                this.m_TOCControl.Visible = false;
                this.m_MapControl.Top = m_ToolBarControl.Top + m_ToolBarControl.Height + 10;
                this.m_MapControl.Left = 10;
                this.m_MapControl.Width = this.Width - RevWindowHelper.GetSystemWindowBorderWidth() * 2 - 20;
                this.m_MapControl.Height = this.Height - RevWindowHelper.GetSystemWindowTitleBarHeight() - 2 * RevWindowHelper.GetSystemWindowBorderHeight() - 10 - m_ToolBarControl.Height - 10 - 10 - this.OnOK.Height - 10;
            }

            this.OnOK.Top = this.m_MapControl.Top + this.m_MapControl.Height + 10;
            // The buttons sit either side of the center: on a 600-pixel form OK ends at 295 and
            // Cancel starts at 305.
            this.OnOK.Left = this.Width / 2 - this.OnOK.Width - 5;
            this.OnCancel.Top = this.OnOK.Top;
            this.OnCancel.Left = this.OnOK.Right + 10;
		}

		private void OnResize(object sender, System.EventArgs eArgs)
		{
            try
            {
                // Any exception from layout is discarded, so a resize event never passes one on.
                this.ResizeControls();
            }
            catch (Exception)
            { }
        }

        #endregion


    }
}
