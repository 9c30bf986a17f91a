/*
 * Edits a raster type's stretch, band combination, pan-sharpening and orthorectification elevation
 * settings on a borderless Windows Forms page. The constructor binds each option combo box to
 * TranslatedItem lists, with m_inInitializing raised so that the selection handlers do not react
 * to that binding. After that, most control events only set m_dirtyFlag. The elevation handlers
 * also write straight into m_RasterType's Parameters property set and its
 * OrthorectificationParameters, so m_RasterType must be assigned before the user touches those
 * controls. The two folder buttons reach the catalog browse dialog through BrowseRasterDataset and
 * ShowRasterDatasetBrowser. A private group of raster helpers rebuilds geodata transforms, extents
 * and cell sizes on a function raster dataset's raster info, and samples an elevation value from a
 * DEM.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using ESRI.ArcGIS.MosaicDatasetUI.Resources;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Framework;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    [Guid("B717C27B-A3A0-4ff3-A9AB-7E8F53ED970E")]
    public partial class RasterTypePropertiesPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Site told about changes by SetPageDirty; it is null-checked there, so the page also
        /// works when no site is set.
        /// </summary>
        public IComPropertyPageSite m_pageSite;
        /// <summary>
        /// Set to true by almost every edit handler by writing the field directly. Only
        /// SetPageDirty compares against it and can notify the site.
        /// </summary>
        public bool m_dirtyFlag;
        /// <summary>
        /// Raster type being edited. The elevation handlers read its Parameters and cast it to
        /// IRasterTypeProperties without a null check. The finalizer releases its COM reference.
        /// </summary>
        public RasterType m_RasterType;
        public bool m_setConvolutionTypeFlag;
        /// <summary>
        /// Raised only for the duration of the constructor's data binding; the SelectedIndexChanged
        /// handlers return at once while it is true.
        /// </summary>
        public bool m_inInitializing;
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Constant elevation text. It is parsed as a double on every change and pushed into
        /// m_RasterType at once.
        /// </summary>
        public System.Windows.Forms.TextBox fixedZ;
        public System.Windows.Forms.TextBox demMethod;
        public System.Windows.Forms.RadioButton fixedElevation;
        public System.Windows.Forms.RadioButton demLabel;
        public System.Windows.Forms.GroupBox pansharpenGroupBox;
        public System.Windows.Forms.CheckBox infraredImage;
        public System.Windows.Forms.ComboBox kernelMethod;
        private System.Windows.Forms.Label weightsLabel;
        public System.Windows.Forms.TextBox bandWeights;
        public System.Windows.Forms.ComboBox pansharpenMethod;
        private System.Windows.Forms.Label sharpenLabel;
        private System.Windows.Forms.Label pansharpenLabel;
        public System.Windows.Forms.GroupBox orthoGroupBox;
        public System.Windows.Forms.GroupBox stretchGroupBox;
        public System.Windows.Forms.ComboBox stretchMethod;
        public System.Windows.Forms.Label stretchTypeLabel;
        /// <summary>
        /// Space separated band combination. addButton appends to it, and the user may also type
        /// into it directly.
        /// </summary>
        public System.Windows.Forms.TextBox bandCombo;
        public System.Windows.Forms.CheckBox applyGeoidCorrection;
        public System.Windows.Forms.TextBox terrainOffset1;
        private System.Windows.Forms.Label terrainScaleLabel;
        public System.Windows.Forms.TextBox terrainScale;
        private System.Windows.Forms.Label terrainOffsetLabel;
        private System.Windows.Forms.ImageList imageList1;
        private System.Windows.Forms.Button EditBrokenLinkCmdBtn;
        public System.Windows.Forms.GroupBox elevationAdjustmentGroupBox;
        public System.Windows.Forms.CheckBox estimateStatsCheckBox;
        public System.Windows.Forms.Label minValue;
        public System.Windows.Forms.TextBox minVal;
        private System.Windows.Forms.GroupBox gammaGroupBox;
        public System.Windows.Forms.TextBox gamma;
        private System.Windows.Forms.Label percent1Label;
        /// <summary>
        /// Shares its location with numberOfStandardDeviations, so
        /// stretchMethod_SelectedIndexChanged shows at most one of the two for the stretch types
        /// that use either.
        /// </summary>
        public System.Windows.Forms.TextBox percentClipMinVal;
        private System.Windows.Forms.Label gammaStretchLabel;
        public System.Windows.Forms.ComboBox gammaMethodComboBox;
        public System.Windows.Forms.Label gammaValueLabel;
        public System.Windows.Forms.Label maxValue;
        public System.Windows.Forms.TextBox maxVal;
        public System.Windows.Forms.Label bandOrderMethodLabel;
        public System.Windows.Forms.ComboBox bandOrderMethodComboBox;
        /// <summary>
        /// Editable drop-down, since no DropDownList style is set, so addButton may receive typed
        /// text as well as listed items. Its items are refilled by
        /// bandOrderMethodComboBox_SelectedIndexChanged.
        /// </summary>
        public System.Windows.Forms.ComboBox defaultBandNamesComboBox;
        public System.Windows.Forms.GroupBox bandCombinationGroupBox;
        public System.Windows.Forms.Button addButton;
        private System.Windows.Forms.Label combinationLabel;
        private System.Windows.Forms.Label bandLabel;
        public System.Windows.Forms.TextBox percentClipMaxVal;
        private System.Windows.Forms.Label percent2Label;
        public System.Windows.Forms.Label percentMax;
        /// <summary>
        /// Number of standard deviations. It sits at the same spot as percentClipMinVal and is
        /// hidden whenever percent clip fields are shown.
        /// </summary>
        public System.Windows.Forms.TextBox numberOfStandardDeviations;
        public System.Windows.Forms.Label standardDeviationLabel;
        public System.Windows.Forms.Label percentMin;
        private System.Windows.Forms.Button averagefromdembutton;
        public System.Windows.Forms.TextBox averagefromdemtextbox;
        public System.Windows.Forms.RadioButton averageFromDEM;
        public System.Windows.Forms.RadioButton averageElevation;
        #region Constructors and Destructors

        public RasterTypePropertiesPage()
        {
            // Controls must exist before the combo boxes below are bound.
            InitializeComponent();
            
            // Assigning DataSource and SelectedIndex raises SelectedIndexChanged. The flag makes
            // those handlers return, so construction neither marks the page dirty nor rebuilds
            // control states. The enabled and visible states therefore stay as the designer set
            // them until the user picks another item.
            m_inInitializing = true;
            // Build the list of items with their translated names.
            ArrayList arList = new ArrayList();
            // OriginalName is the fixed value the handlers compare with SelectedValue, while
            // TranslatedName is what the user sees. The comparisons therefore hold in any display
            // language.
            arList.Add(new TranslatedItem("None", Resource.SM_None));
            arList.Add(new TranslatedItem("Standard Deviations", Resource.SM_Standard_Deviations));
            arList.Add(new TranslatedItem("Minimum-Maximum", Resource.SM_Minimum_Maximum));
            arList.Add(new TranslatedItem("Percent Clip", Resource.SM_Percent_Clip));
            // Bind the combo box.
            stretchMethod.DataSource = arList;
            // These strings must match TranslatedItem's property names exactly, or binding falls
            // back to the object's ToString.
            stretchMethod.DisplayMember = "TranslatedName";
            stretchMethod.ValueMember = "OriginalName";
            stretchMethod.SelectedIndex = 0;

            // Build the list of items with their translated names.
            arList = new ArrayList();
            // Because the handler returns during binding, defaultBandNamesComboBox starts empty
            // even though "Band Names" is selected here. It is only filled once the user changes
            // the method.
            arList.Add(new TranslatedItem("Band Names", Resource.BOM_Band_Names));
            arList.Add(new TranslatedItem("Band Wavelengths", Resource.BOM_Band_Wavelengths));
            arList.Add(new TranslatedItem("Band IDs", Resource.BOM_Band_IDs));
            // Bind the combo box.
            bandOrderMethodComboBox.DataSource = arList;
            bandOrderMethodComboBox.DisplayMember = "TranslatedName";
            bandOrderMethodComboBox.ValueMember = "OriginalName";
            bandOrderMethodComboBox.SelectedIndex = 0;

            // Build the list of items with their translated names.
            arList = new ArrayList();
            arList.Add(new TranslatedItem("User Defined", Resource.GM_User_Defined));
            arList.Add(new TranslatedItem("Auto-Per Band", Resource.GM_Auto_Per_Band));
            // Bind the combo box.
            gammaMethodComboBox.DataSource = arList;
            gammaMethodComboBox.DisplayMember = "TranslatedName";
            gammaMethodComboBox.ValueMember = "OriginalName";
            gammaMethodComboBox.SelectedIndex = 0;

            // Build the list of items with their translated names.
            arList = new ArrayList();
            arList.Add(new TranslatedItem("Esri", Resource.PSM_Esri));
            arList.Add(new TranslatedItem("IHS", Resource.PSM_IHS));
            arList.Add(new TranslatedItem("Brovey", Resource.PSM_Brovey));
            arList.Add(new TranslatedItem("Mean", Resource.PSM_Mean));
            arList.Add(new TranslatedItem("Gram-Schmidt", Resource.PSM_Gram_Schmidt));
            // Bind the combo box.
            pansharpenMethod.DataSource = arList;
            pansharpenMethod.DisplayMember = "TranslatedName";
            pansharpenMethod.ValueMember = "OriginalName";
            pansharpenMethod.SelectedIndex = 0;

            // Build the list of items with their translated names.
            arList = new ArrayList();
            arList.Add(new TranslatedItem("None", Resource.KM_None));
            arList.Add(new TranslatedItem("Sharpen", Resource.KM_Sharpen));
            arList.Add(new TranslatedItem("Sharpen More", Resource.KM_Sharpen_More));
            // Bind the combo box.
            kernelMethod.DataSource = arList;
            kernelMethod.DisplayMember = "TranslatedName";
            kernelMethod.ValueMember = "OriginalName";
            kernelMethod.SelectedIndex = 0;
            // Cleared only after all five combo boxes are bound, so later selections by the user
            // run their handlers fully.
            m_inInitializing = false;
        }
        /// <summary>
        /// Releases the COM reference to m_RasterType when the form is finalized. Dispose does not
        /// do this.
        /// </summary>
        ~RasterTypePropertiesPage()
        {
            // Any exception is swallowed, because an exception escaping a finalizer would end the
            // process.
            try
            {
                if ((m_RasterType != null) && (System.Runtime.InteropServices.Marshal.IsComObject(m_RasterType)))
                {
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(m_RasterType);
                }
                m_RasterType = null;
            }
            catch
            {
            }
        }

        #endregion

        /// <summary>
        /// Immutable pair of an invariant option name and its localized label, used as a bound
        /// combo box item.
        /// </summary>
        public class TranslatedItem
        {
            private string sOriginalName;
            private string sTranslatedName;

            public TranslatedItem(string sOriginalName, string sTranslatedName)
            {
                this.sOriginalName = sOriginalName;
                this.sTranslatedName = sTranslatedName;
            }

            public string OriginalName
            {
                get
                {
                    return sOriginalName;
                }
            }

            public string TranslatedName
            {
                get
                {
                    return sTranslatedName;
                }
            }
        }

        /// <summary>
        /// Notifies the site only when the flag actually changes, so repeated calls with the same
        /// value send one PageChanged at most. The handlers set m_dirtyFlag directly. A
        /// SetPageDirty(true) after any edit therefore finds the flag already true and sends
        /// nothing.
        /// </summary>
        public void SetPageDirty(bool dirty)
        {
            // Send Status as needed.
            if (m_dirtyFlag != dirty)
            {
                m_dirtyFlag = dirty;
                if (m_pageSite != null)
                {
                    m_pageSite.PageChanged();
                }
            }
        }

        #region Event Handling

        private void RasterTypePropertiesPage_Load(object sender, System.EventArgs e)
        {
            // Replaces the designer's English captions with localized resource strings. Controls
            // not listed here keep their designer text.
            bandCombinationGroupBox.Text = Resource.RasterType_BandComboGroupBox;
            bandOrderMethodLabel.Text = Resource.RasterType_BandCombination;
            bandLabel.Text = Resource.RasterType_BandLabel;
            combinationLabel.Text = Resource.RasterType_CombinationLabel;
            stretchGroupBox.Text = Resource.RasterType_StretchGroupBox;
            stretchTypeLabel.Text = Resource.RasterType_StretchType;
            minValue.Text = Resource.RasterType_OutputMin;
            maxValue.Text = Resource.RasterType_OutputMax;
            percentMin.Text = Resource.RasterType_PercentClipMinimum;
            percentMax.Text = Resource.RasterType_PercentClipMaximum;
            standardDeviationLabel.Text = Resource.RasterType_StdDeviation;
            gammaGroupBox.Text = Resource.RasterType_GammaGroupBox;
            gammaStretchLabel.Text = Resource.RasterType_GammaStretch;
            estimateStatsCheckBox.Text = Resource.RasterType_EstimateStats;
            gammaValueLabel.Text = Resource.RasterType_GammaValue;
            pansharpenGroupBox.Text = Resource.RasterType_PansharpeningGroupBox;
            pansharpenLabel.Text = Resource.RasterType_PansharpeningType;
            sharpenLabel.Text = Resource.RasterType_SharpenPanImage;
            weightsLabel.Text = Resource.RasterType_BandWeights;
            infraredImage.Text = Resource.RasterType_InfraRed;
            orthoGroupBox.Text = Resource.RasterType_OrthoGroupBox;
            averageElevation.Text = Resource.RasterType_AverageElevation;
            fixedElevation.Text = Resource.RasterType_ConstantElevation;
            demLabel.Text = Resource.RasterType_DEM;
            averageFromDEM.Text = Resource.RasterType_AverageElevationFromDEM;
            elevationAdjustmentGroupBox.Text = Resource.RasterType_ElevationGroupBox;
            terrainOffsetLabel.Text = Resource.RasterType_TerrainOffset;
            terrainScaleLabel.Text = Resource.RasterType_TerrainScale;
            applyGeoidCorrection.Text = Resource.RasterType_GeoId;
        }

        /// <summary>
        /// Like the other plain change handlers below, this only sets the field and does not call
        /// SetPageDirty.
        /// </summary>
        private void bandCombo_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Compares the bound OriginalName, never the shown text. The four checks are independent,
        /// and at most one matches per selection.
        /// </summary>
        private void stretchMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_inInitializing == true)
                return;
            m_dirtyFlag = true;
            // "None" only disables the controls and leaves their visibility as the previous method
            // left it.
            if (stretchMethod.SelectedValue.ToString().CompareTo("None") == 0) // None
            {
                standardDeviationLabel.Enabled = false;
                numberOfStandardDeviations.Enabled = false;
                minValue.Enabled = false;
                maxValue.Enabled = false;
                minVal.Enabled  = false;
                maxVal.Enabled  = false;
                percentMin.Enabled  = false;
                percentMax.Enabled  = false;
                percentClipMaxVal.Enabled = false;
                percentClipMinVal.Enabled = false;
            }
            // Min-max shows the percent fields disabled but does not touch the two "%" labels,
            // which keep whatever visibility the previous method left.
            if (stretchMethod.SelectedValue.ToString().CompareTo("Minimum-Maximum") == 0) // Minimum-Maximum
            {
                standardDeviationLabel.Enabled = false;
                numberOfStandardDeviations.Enabled = false;
                standardDeviationLabel.Visible = false;
                numberOfStandardDeviations.Visible = false;
                percentMin.Enabled  = false;
                percentMax.Enabled  = false;
                percentClipMaxVal.Enabled = false;
                percentClipMinVal.Enabled = false;
                percentMin.Visible = true;
                percentMax.Visible = true;
                percentClipMaxVal.Visible = true;
                percentClipMinVal.Visible = true;
                minValue.Enabled = true;
                maxValue.Enabled = true;
                minVal.Enabled  = true;
                maxVal.Enabled  = true;
            }
            // Standard deviations hides the percent clip boxes, because they overlap the deviation
            // box at the same location. The output minimum and maximum stay usable.
            if (stretchMethod.SelectedValue.ToString().CompareTo("Standard Deviations") == 0) // Standard Deviations
            {
                percentMin.Enabled  = false;
                percentMax.Enabled  = false;
                percentClipMaxVal.Enabled = false;
                percentClipMinVal.Enabled = false;
                percentMin.Visible = false;
                percentMax.Visible = false;
                percentClipMaxVal.Visible = false;
                percentClipMinVal.Visible = false;
                percent1Label.Visible = false;
                percent2Label.Visible = false;
                standardDeviationLabel.Enabled = true;
                numberOfStandardDeviations.Enabled = true;
                standardDeviationLabel.Visible = true;
                numberOfStandardDeviations.Visible = true;
                minValue.Enabled = true;
                maxValue.Enabled = true;
                minVal.Enabled  = true;
                maxVal.Enabled  = true;
            }
            // Percent clip is the only stretch type that enables every value field in the group.
            if (stretchMethod.SelectedValue.ToString().CompareTo("Percent Clip") == 0) // Percent Clip
            {
                standardDeviationLabel.Enabled = false;
                numberOfStandardDeviations.Enabled = false;
                standardDeviationLabel.Visible = false;
                numberOfStandardDeviations.Visible = false;
                minValue.Enabled = true;
                maxValue.Enabled = true;
                minVal.Enabled  = true;
                maxVal.Enabled  = true;
                percentMin.Enabled  = true;
                percentMax.Enabled  = true;
                percentClipMaxVal.Enabled = true;
                percentClipMinVal.Enabled = true;
                percentMin.Visible = true;
                percentMax.Visible = true;
                percentClipMaxVal.Visible = true;
                percentClipMinVal.Visible = true;
                percent1Label.Visible = true;
                percent2Label.Visible = true;
            }
        }

        private void minVal_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void maxVal_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void numberOfStandardDeviations_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void gamma_TextChanged_1(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Pan-sharpening and kernel selections change no other control; they only mark the page
        /// dirty once construction is over.
        /// </summary>
        private void pansharpenMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_inInitializing == true)
                return;
            m_dirtyFlag = true;
        }

        private void kernelMethod_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_inInitializing == true)
                return;
            m_dirtyFlag = true;
        }

        private void bandWeights_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void infraredImage_CheckedChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void demMethod_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }


        /// <summary>
        /// Opens a modal, single-selection catalog dialog. Raster datasets are the default filter,
        /// with layers, WCS coverages and image servers as alternatives. The dialog is parented to
        /// this form's own handle. ipSelectedObjects receives the selection, which may be null or
        /// empty when the user cancels.
        /// </summary>
        public void ShowRasterDatasetBrowser(int handle, out IEnumGxObject ipSelectedObjects)
        {
            GxDialog ipGxDialog = new GxDialogClass();
            IGxObjectFilterCollection ipFilterCollection = (IGxObjectFilterCollection)ipGxDialog;
            ipFilterCollection.AddFilter(new GxFilterRasterDatasetsClass(), true);
            ipFilterCollection.AddFilter(new GxFilterLayersClass(), false);
            ipFilterCollection.AddFilter(new GxFilterWCSCoverageClass(), false);
            ipFilterCollection.AddFilter(new GxFilterImageServersClass(),false);  
            IGxDialog pGxDialog = (IGxDialog)ipGxDialog;
            pGxDialog.Title = "Open";
            pGxDialog.AllowMultiSelect = false;
            pGxDialog.RememberLocation = true;
            pGxDialog.DoModalOpen(this.Handle.ToInt32(), out ipSelectedObjects);

        }

        /// <summary>
        /// Choosing the DEM option makes the DEM path box, its folder button and the elevation
        /// adjustment group usable. Clearing it disables all three.
        /// </summary>
        private void demLabel_CheckedChanged(object sender, System.EventArgs e)
        {
            if (demLabel.Checked == true)
            {
                demMethod.Enabled = true;
                EditBrokenLinkCmdBtn.Enabled = true;
                elevationAdjustmentGroupBox.Enabled = true;
            }
            else
            {
                demMethod.Enabled = false;
                EditBrokenLinkCmdBtn.Enabled = false;
                elevationAdjustmentGroupBox.Enabled = false;
            }
         }

        /// <summary>
        /// Text that does not parse, such as an empty box or "12a", changes nothing and leaves the
        /// page clean. Typing "150" builds a new GeometricFunctionArguments with ConstantZ 150 and
        /// stores 150 under "ConstantZ" in the parameters. That new object then replaces the raster
        /// type's orthorectification arguments, so any earlier arguments object is dropped.
        /// </summary>
        private void fixedZ_TextChanged(object sender, System.EventArgs e)
        {
            double dval;
            bool isValue;
            isValue = double.TryParse(fixedZ.Text, out dval);
            if (isValue == false)
                return;

            IRasterTypeProperties pRasterTypeProps = (IRasterTypeProperties)m_RasterType;
            IGeometricFunctionArguments geomFuncArgs = new GeometricFunctionArgumentsClass();
            geomFuncArgs.ConstantZ = dval;

            IPropertySet props = m_RasterType.Parameters;
            if (props != null)
                props.SetProperty("ConstantZ", dval);

            pRasterTypeProps.OrthorectificationParameters = geomFuncArgs;
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Records the radio state under "IsConstantZChecked" in the raster type's parameters. A
        /// constant elevation disables the elevation adjustment group, and unchecking does not
        /// re-enable it. That is left to the DEM radio handlers.
        /// </summary>
        private void fixedElevation_CheckedChanged(object sender, System.EventArgs e)
        {
            // m_RasterType is dereferenced before any check, so it must be set; only a null
            // Parameters set is tolerated.
            IPropertySet props = m_RasterType.Parameters;
            if (fixedElevation.Checked == true)
            {
                fixedZ.Enabled = true;
                elevationAdjustmentGroupBox.Enabled = false;
                if (props != null)
                    props.SetProperty("IsConstantZChecked", true);
            }
            else
            {
                fixedZ.Enabled = false;
                if (props != null)
                    props.SetProperty("IsConstantZChecked", false);
            }
        }

        /// <summary>
        /// Acts only when this option becomes checked. It blanks the DEM path, stores an empty
        /// "DEM" and a ConstantZ of 0 in the parameters, and installs fresh orthorectification
        /// arguments.
        /// </summary>
        private void averageElevation_CheckedChanged(object sender, System.EventArgs e)
        {
            if (averageElevation.Checked == true)
            {
                IRasterTypeProperties pRasterTypeProps = (IRasterTypeProperties)m_RasterType;
                IGeometricFunctionArguments geomFuncArgs = new GeometricFunctionArgumentsClass();
                elevationAdjustmentGroupBox.Enabled = false;
                // Clearing the text raises demMethod_TextChanged, which is what marks the page
                // dirty for this option.
                demMethod.Text = ""; 

                // Unlike the other handlers, this one does not null-check props, so the raster
                // type must have a Parameters set.
                IPropertySet props = m_RasterType.Parameters;
                if (geomFuncArgs.DEM != null)
                {
                    geomFuncArgs.ConstantZ = 0d;
                    geomFuncArgs.DEM = null;
                }
                props.SetProperty("DEM", "");
                props.SetProperty("ConstantZ", 0d);
                pRasterTypeProps.OrthorectificationParameters = geomFuncArgs;
            }
        }

        private void terrainOffset1_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void terrainScale_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void applyGeoidCorrection_CheckedChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void percentClipMinVal_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void percentClipMaxVal_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void estimateStatsCheckBox_CheckedChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void gamma_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// "User Defined" enables the gamma value box and its label. The other option disables
        /// both.
        /// </summary>
        private void gammaMethodComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_inInitializing == true)
                return;
            m_dirtyFlag = true;
            if (gammaMethodComboBox.SelectedValue.ToString().CompareTo("User Defined") == 0)
            {
                gamma.Enabled = true;
                gammaValueLabel.Enabled = true;
            }
            else
            {
                gamma.Enabled = false;
                gammaValueLabel.Enabled = false;
            }
        }

        /// <summary>
        /// The band picker is enabled first, and only the wavelength method disables it again. For
        /// "Band Names", each early return leaves the list cleared and empty. That happens when
        /// there is no raster type, builder, property set or "BandProperties" entry.
        /// </summary>
        private void bandOrderMethodComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (m_inInitializing == true)
                return;
    
            m_dirtyFlag = true;
            defaultBandNamesComboBox.Enabled = true;
            if (bandOrderMethodComboBox.SelectedValue.ToString().CompareTo("Band Names") == 0)
            {
                defaultBandNamesComboBox.Items.Clear();
                if (m_RasterType == null)
                    return;
                IStringArray defaultBandNames = new StrArrayClass();
                IRasterBuilder pRasterBuilder = m_RasterType.RasterBuilder;
                if (pRasterBuilder == null)
                    return;
                IPropertySet propSet = pRasterBuilder.Properties;
                if (propSet == null)
                    return;
                object obj = propSet.GetProperty("BandProperties");
                if (obj == null)
                    return;
                IArray bandPropArray = (IArray)obj;
                if (bandPropArray != null)
                {
                    // Each non-null element of the "BandProperties" array is read as a property
                    // set, and its "BandName" becomes one list entry in array order. For example,
                    // three band entries named B1, B2 and B3 yield three items. Null elements are
                    // skipped.
                    int count = bandPropArray.Count;
                    for (int i = 0; i < count; i++)
                    {
                        object bandProp = bandPropArray.get_Element(i);
                        if (bandProp !=null)
                        {
                            string bandName = (string)((IPropertySet)bandProp).GetProperty("BandName");
                            defaultBandNames.Add(bandName);
                        }
                    }
                }
                defaultBandNamesComboBox.Text = "";
                for (int i = 0; i < defaultBandNames.Count; i++)
                    defaultBandNamesComboBox.Items.Add(defaultBandNames.get_Element(i));
            }
            else if (bandOrderMethodComboBox.SelectedValue.ToString().CompareTo("Band Wavelengths") == 0)
            {
                // The wavelength method leaves the existing items in place and only disables the
                // picker.
                defaultBandNamesComboBox.Enabled = false;
            }
            else if (bandOrderMethodComboBox.SelectedValue.ToString().CompareTo("Band IDs") == 0)
            {
                // Offers the fixed IDs "1" to "10", one-based, regardless of the raster's band
                // count.
                defaultBandNamesComboBox.Items.Clear();
                defaultBandNamesComboBox.Text = "";
                for (int i = 0; i < 10; i++) // add 10 possible band IDs, user may not add more than 10 bands
                    defaultBandNamesComboBox.Items.Add(Convert.ToString(i + 1));
            }
        }


        private void defaultBandNamesComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// Appends the picked or typed band with a leading space. Adding "Red" to an empty box
        /// gives " Red", then adding "Green" gives " Red Green". An empty band text is ignored.
        /// </summary>
        private void addButton_Click(object sender, System.EventArgs e)
        {
            string defaultBandName = defaultBandNamesComboBox.Text;
            if (defaultBandName.CompareTo("") == 0)
                return;
            string bndCombo = bandCombo.Text + " " + defaultBandName;
            bandCombo.Text = bndCombo;
            m_dirtyFlag = true;
        }

        private void maxVal_TextChanged_1(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void minVal_TextChanged_1(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void percentClipMinVal_TextChanged_1(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        private void percentClipMaxVal_TextChanged_1(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }


        /// <summary>
        /// Same enabling pattern as demLabel_CheckedChanged, but for the box holding the DEM used
        /// for an average elevation.
        /// </summary>
        private void averageFromDEM_CheckedChanged(object sender, System.EventArgs e)
        {
            if (averageFromDEM.Checked == true)
            {
                averagefromdemtextbox.Enabled = true;
                EditBrokenLinkCmdBtn.Enabled = true;
                elevationAdjustmentGroupBox.Enabled = true;
            }
            else
            {
                averagefromdemtextbox.Enabled = false;
                EditBrokenLinkCmdBtn.Enabled = false;
                elevationAdjustmentGroupBox.Enabled = false;
            }
        }

        private void averagefromdemtextbox_TextChanged(object sender, System.EventArgs e)
        {
            m_dirtyFlag = true;
        }

        /// <summary>
        /// The two folder buttons of the elevation group browse for a raster and put its full
        /// name into the text box beside them; a cancelled browse leaves the text as it was.
        /// </summary>
        private void averagefromdembutton_Click(object sender, System.EventArgs e)
        {
            string demPath = BrowseRasterDataset();
            if (demPath != null)
                averagefromdemtextbox.Text = demPath;
        }

        private void EditBrokenLinkCmdBtn_Click_1(object sender, System.EventArgs e)
        {
            string demPath = BrowseRasterDataset();
            // Assigning the path raises demMethod_TextChanged, which only marks the page dirty.
            // The path is not written into m_RasterType here.
            if (demPath != null)
                demMethod.Text = demPath;
        }

        /// <summary>
        /// Returns the full catalog name of the first selected item. It returns null when the
        /// dialog gives no enumeration or an empty one. Reset positions the enumeration at its
        /// start before Next is called.
        /// </summary>
        private string BrowseRasterDataset()
        {
            IEnumGxObject ipSelectedObjects;
            ShowRasterDatasetBrowser(this.Handle.ToInt32(), out ipSelectedObjects);
            if (ipSelectedObjects == null)
                return null;
            ipSelectedObjects.Reset();
            IGxObject ipGxObject = ipSelectedObjects.Next();
            if (ipGxObject == null)
                return null;
            return ipGxObject.FullName;
        }
        #endregion
        
        /// <summary>
        /// Forward-transforms the native extent and stores both the transform and the resulting
        /// extent on the raster info. The code relies on TransformExtent updating pXEnvelope in
        /// place, since that same envelope becomes Extent. Cell size is extent size divided by
        /// pixel count, per axis. For example, 1000 columns over a transformed width of 500 give a
        /// cell width of 0.5. The division is floating point, so a zero pixel count yields an
        /// infinite or NaN size instead of an exception.
        /// </summary>
        private void UpdateRasterInfoXform(IRasterInfo pRasterInfo, IGeodataXform pXf)
        {
            int nWidth = pRasterInfo.Width;
            int nHeight = pRasterInfo.Height;
            IEnvelope pXEnvelope;

            // get the raster extent in geographic coordinate
            // Update extent
            pXEnvelope = pRasterInfo.NativeExtent;
            pXf.TransformExtent(esriTransformDirection.esriTransformForward, pXEnvelope);
            pRasterInfo.GeodataXform = pXf;
            pRasterInfo.Extent = pXEnvelope;


            // cell size is equal to the geographic envelope divided by raster size
            // update cell size
            double dWidth = pXEnvelope.Width;
            double dHeight = pXEnvelope.Height;
            IPnt pCellSize = new PntClass();
            pCellSize.SetCoords(dWidth / nWidth, dHeight / nHeight);
            pRasterInfo.CellSize = pCellSize;
        }

        /// <summary>
        /// Puts the transform on the dataset's native raster info, the same way ClearGeodataXform
        /// puts the identity there.
        /// </summary>
        private void AppendGeodataXform(IGeodataXform pXform, IRasterDataset pDataset)
        {
            // An explicit interface cast on a COM object throws when the interface is not
            // supported. The null check therefore only stops a null dataset.
            IFunctionRasterDataset pFDataset = (IFunctionRasterDataset)pDataset;
            if (pFDataset == null)
                return;
            IRasterInfoFunctionArguments pRIFuncArgs = (IRasterInfoFunctionArguments)pFDataset.Arguments;
            if (pRIFuncArgs == null)
                return;
            UpdateRasterInfoXform(pRIFuncArgs.RasterInfo, pXform);
        }

        /// <summary>
        /// Installs an identity transform on the native raster info. The extent keeps its native
        /// values, and the cell size is recomputed from it.
        /// </summary>
        private void ClearGeodataXform(IRasterDataset pDataset)
        {
            IFunctionRasterDataset pFDataset = (IFunctionRasterDataset)pDataset;
            if (pFDataset == null)
                return;
            IRasterInfoFunctionArguments pRIFuncArgs = (IRasterInfoFunctionArguments)pFDataset.Arguments;
            if (pRIFuncArgs == null)
                return;
            // Update native xform
            IRasterInfo pRiNative = pRIFuncArgs.RasterInfo;
            IGeodataXform pXfNative = new IdentityXformClass();
            UpdateRasterInfoXform(pRiNative, pXfNative);
        }


        /// <summary>
        /// Treats the dataset as not georeferenced only when its native extent is exactly pixel
        /// space for the first band's size. That means minx is -0.5, maxy is 0.5, the width equals
        /// the column count and the height equals the row count, each within 1e-10. For example, a
        /// 100 by 50 raster with extent (-0.5, -49.5, 99.5, 0.5) reports false. Any other extent,
        /// or a null first band, reports true.
        /// </summary>
        private void get_IsGeoreferenced(IRasterDataset pDataset, out bool pIsGeoreferenced)
        {
            bool georeferenced = true;
            IRasterBand pBand = ((IRasterBandCollection)pDataset).Item(0);
            if (pBand != null)
            {
                IRasterProps pRsProps = (IRasterProps)pBand;
                long width = pRsProps.Width;
                long height = pRsProps.Height;

                double minx, miny, maxx, maxy;
                // query for the extent.
                IGeoDataset2 pGDataset = (IGeoDataset2)pDataset;
                pGDataset.NativeExtent.QueryCoords(out minx, out miny, out maxx, out maxy);
                // if the extent matches the width and height and is centered on half a pixel, we assume that
                // there is no georeferencing.
                if ((Math.Abs(minx + 0.5) < 1e-10) &&
                     Math.Abs(maxy - 0.5) < 1e-10 &&
                         Math.Abs(maxx - minx - width) < 1e-10 &&
                             Math.Abs(maxy - miny - height) < 1e-10)
                {
                    georeferenced = false;
                }

            }
            pIsGeoreferenced = georeferenced;
        }

        /// <summary>
        /// Resets the transform to identity first, so the later extent check and raster info see
        /// native values. Datasets found to be non-georeferenced keep only that reset.
        /// </summary>
        private void ApplyNativeToPixelTransformation(IRasterDataset pDataset, IEnvelope pPixelExtent)
        {
            if (pDataset == null)
                return;
            ClearGeodataXform(pDataset);

            // Get the Extent from the dataset
            bool isGeoReferenced;
            get_IsGeoreferenced(pDataset, out isGeoReferenced);
            if (isGeoReferenced == true)
            {
                // Only process the image dataset when it is geo-referenced

                IFunctionRasterDataset pFunctionDs = (IFunctionRasterDataset)pDataset;
                if (pFunctionDs == null)
                    return;
                IRasterInfo pRasterInfo = pFunctionDs.RasterInfo;
                long nWidth = pRasterInfo.Width;
                long nHeight = pRasterInfo.Height;

                // Set the PixelExtent of the input Raster Dataset to SpatialExtent information can be obtained from the input Raster Dataset.
                IEnvelope pSourceExtent = pPixelExtent;
                // With no pixel extent given, the default is the same pixel-space shape that
                // get_IsGeoreferenced recognizes. A 200 by 100 raster gives (-0.5, -99.5, 199.5,
                // 0.5).
                if (pSourceExtent == null)
                {
                    pSourceExtent = new EnvelopeClass();
                    pSourceExtent.PutCoords(-0.5, 0.5 - nHeight, -0.5 + nWidth, 0.5);
                }

                // Set the RawExtent of the input Raster Dataset to the NativeExtent of the input Raster Dataset.
                IEnvelope pRawExtent = pRasterInfo.Extent;

                // Set the transformation to Affine transform()
                IAffineTransformation2D pAffineTrans = new AffineTransformation2DClass();
                // The affine maps the dataset's current extent onto the pixel extent. Applied
                // through AppendGeodataXform, it recomputes the extent, and the cell size comes
                // out in pixel units.
                pAffineTrans.DefineFromEnvelopes(pRawExtent, pSourceExtent);

                GeometricXformClass pGeXform = new GeometricXformClass();
                ((IGeometricXform)pGeXform).Transformation = pAffineTrans;
                // Set spatial reference of the output Raster Dataset.
                ISpatialReference pSpatialRef = pSourceExtent.SpatialReference;
                // The spatial reference comes from pPixelExtent, or from the freshly made envelope
                // when none was passed.
                IGeodataXform pXform = pGeXform;
                pXform.SpatialReference = pSpatialRef;

                // Apply raster function for native to pixel transformation
                AppendGeodataXform(pXform, pDataset);
            }
        }

        /// <summary>
        /// Produces one elevation, taken from band 0 at the pixel under the centroid of the
        /// dataset's extent. averageZ stays 0 when the name is null or does not open to a raster
        /// dataset. It also stays 0 when any interface or the extent area is missing, when the
        /// pixel is null, or when reading the pixel throws.
        /// </summary>
        private void ComputeAverageZ(object dem, out double averageZ)
        {
            averageZ = 0;
            IName demName = (IName)dem;
            // Starting from a boxed 0 makes both type tests fail when there is no name, which
            // leads to the early return below.
            object demObj = 0;
            if (demName != null)
                demObj = demName.Open();
            IRaster pRaster = null;
            IRasterDataset2 pRasterDs2 = null;
            IRasterDataset pRasterDs = null;
            if (demObj is IRasterDataset2)
                pRasterDs2 = (IRasterDataset2)demObj;
            if (demObj is IRasterDataset)
                pRasterDs = (IRasterDataset)demObj;

            // IRasterDataset2 is preferred because CreateFullRaster is used when available.
            // CreateDefaultRaster is only the fallback.
            if (pRasterDs2 != null)
                pRaster = pRasterDs2.CreateFullRaster();
            else if (pRasterDs != null)
                pRaster = pRasterDs.CreateDefaultRaster();
            IGeoDataset pGeoDs = (IGeoDataset)pRasterDs;
               
            IRasterProps pProps = (IRasterProps)pRaster;
            IRaster2 pRas2 = (IRaster2)pRaster;

            if (pProps == null || pRas2 == null || pGeoDs == null)
                return;
            IArea pArea = (IArea)pGeoDs.Extent;
            if (pArea == null)
                return;
            IPoint pPnt = pArea.Centroid;
            double dX = pPnt.X;
            double dY = pPnt.Y;
            int col;
            int row;
            pRas2.MapToPixel(dX, dY, out col, out row);
            try
            {
                object pixVal = pRas2.GetPixelValue(0, col, row);
                if (pixVal != null)
                {
                    // A 32-bit float pixel is unboxed as float. Any other numeric pixel type is
                    // converted directly to double.
                    if (pixVal is float)
                    {
                        // Going through the float's string form keeps its shortest decimal value.
                        // 123.4f becomes 123.4 instead of the widened 123.40000152587891. Both
                        // steps use the current culture, so the round trip is consistent.
                        float fPixVal = (float)pixVal;
                        averageZ = Convert.ToDouble(fPixVal.ToString());
                    }
                    else
                        averageZ = Convert.ToDouble(pixVal);
                }
                else
                    averageZ = 0;
            }
            catch (System.Exception)
            {
            }
        }

        /// <summary>
        /// Releases designer components only. The COM raster type is released by the finalizer
        /// instead.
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
        /// Creates, lays out and wires every control. averageElevation is checked before its
        /// handler is attached, so its handler does not run during construction. The combo box
        /// items added here are rebound to translated lists by the constructor right afterwards.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RasterTypePropertiesPage));
            this.fixedZ = new System.Windows.Forms.TextBox();
            this.demMethod = new System.Windows.Forms.TextBox();
            this.fixedElevation = new System.Windows.Forms.RadioButton();
            this.demLabel = new System.Windows.Forms.RadioButton();
            this.pansharpenGroupBox = new System.Windows.Forms.GroupBox();
            this.infraredImage = new System.Windows.Forms.CheckBox();
            this.kernelMethod = new System.Windows.Forms.ComboBox();
            this.weightsLabel = new System.Windows.Forms.Label();
            this.bandWeights = new System.Windows.Forms.TextBox();
            this.pansharpenMethod = new System.Windows.Forms.ComboBox();
            this.sharpenLabel = new System.Windows.Forms.Label();
            this.pansharpenLabel = new System.Windows.Forms.Label();
            this.orthoGroupBox = new System.Windows.Forms.GroupBox();
            this.averagefromdembutton = new System.Windows.Forms.Button();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.averagefromdemtextbox = new System.Windows.Forms.TextBox();
            this.averageFromDEM = new System.Windows.Forms.RadioButton();
            this.EditBrokenLinkCmdBtn = new System.Windows.Forms.Button();
            this.elevationAdjustmentGroupBox = new System.Windows.Forms.GroupBox();
            this.applyGeoidCorrection = new System.Windows.Forms.CheckBox();
            this.terrainOffset1 = new System.Windows.Forms.TextBox();
            this.terrainScaleLabel = new System.Windows.Forms.Label();
            this.terrainScale = new System.Windows.Forms.TextBox();
            this.terrainOffsetLabel = new System.Windows.Forms.Label();
            this.averageElevation = new System.Windows.Forms.RadioButton();
            this.stretchGroupBox = new System.Windows.Forms.GroupBox();
            this.percentClipMaxVal = new System.Windows.Forms.TextBox();
            this.percent2Label = new System.Windows.Forms.Label();
            this.percentMax = new System.Windows.Forms.Label();
            this.maxValue = new System.Windows.Forms.Label();
            this.maxVal = new System.Windows.Forms.TextBox();
            this.gammaGroupBox = new System.Windows.Forms.GroupBox();
            this.gammaMethodComboBox = new System.Windows.Forms.ComboBox();
            this.gammaStretchLabel = new System.Windows.Forms.Label();
            this.gammaValueLabel = new System.Windows.Forms.Label();
            this.gamma = new System.Windows.Forms.TextBox();
            this.percent1Label = new System.Windows.Forms.Label();
            this.percentMin = new System.Windows.Forms.Label();
            this.percentClipMinVal = new System.Windows.Forms.TextBox();
            this.estimateStatsCheckBox = new System.Windows.Forms.CheckBox();
            this.standardDeviationLabel = new System.Windows.Forms.Label();
            this.minVal = new System.Windows.Forms.TextBox();
            this.numberOfStandardDeviations = new System.Windows.Forms.TextBox();
            this.minValue = new System.Windows.Forms.Label();
            this.stretchMethod = new System.Windows.Forms.ComboBox();
            this.stretchTypeLabel = new System.Windows.Forms.Label();
            this.bandCombo = new System.Windows.Forms.TextBox();
            this.bandCombinationGroupBox = new System.Windows.Forms.GroupBox();
            this.combinationLabel = new System.Windows.Forms.Label();
            this.bandLabel = new System.Windows.Forms.Label();
            this.addButton = new System.Windows.Forms.Button();
            this.defaultBandNamesComboBox = new System.Windows.Forms.ComboBox();
            this.bandOrderMethodComboBox = new System.Windows.Forms.ComboBox();
            this.bandOrderMethodLabel = new System.Windows.Forms.Label();
            this.pansharpenGroupBox.SuspendLayout();
            this.orthoGroupBox.SuspendLayout();
            this.elevationAdjustmentGroupBox.SuspendLayout();
            this.stretchGroupBox.SuspendLayout();
            this.gammaGroupBox.SuspendLayout();
            this.bandCombinationGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // fixedZ
            // 
            this.fixedZ.Enabled = false;
            this.fixedZ.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.fixedZ.Location = new System.Drawing.Point(225, 67);
            this.fixedZ.Name = "fixedZ";
            this.fixedZ.Size = new System.Drawing.Size(70, 20);
            this.fixedZ.TabIndex = 2;
            this.fixedZ.TextChanged += new System.EventHandler(this.fixedZ_TextChanged);
            // 
            // demMethod
            // 
            this.demMethod.Enabled = false;
            this.demMethod.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.demMethod.Location = new System.Drawing.Point(225, 94);
            this.demMethod.Name = "demMethod";
            this.demMethod.Size = new System.Drawing.Size(118, 20);
            this.demMethod.TabIndex = 4;
            this.demMethod.TextChanged += new System.EventHandler(this.demMethod_TextChanged);
            // 
            // fixedElevation
            // 
            this.fixedElevation.AutoSize = true;
            this.fixedElevation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.fixedElevation.Location = new System.Drawing.Point(10, 70);
            this.fixedElevation.Name = "fixedElevation";
            this.fixedElevation.Size = new System.Drawing.Size(116, 17);
            this.fixedElevation.TabIndex = 1;
            this.fixedElevation.Text = "&Constant elevation:";
            this.fixedElevation.UseVisualStyleBackColor = true;
            this.fixedElevation.CheckedChanged += new System.EventHandler(this.fixedElevation_CheckedChanged);
            // 
            // demLabel
            // 
            this.demLabel.AutoSize = true;
            this.demLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.demLabel.Location = new System.Drawing.Point(10, 94);
            this.demLabel.Name = "demLabel";
            this.demLabel.Size = new System.Drawing.Size(52, 17);
            this.demLabel.TabIndex = 3;
            this.demLabel.Text = "&DEM:";
            this.demLabel.UseVisualStyleBackColor = true;
            this.demLabel.CheckedChanged += new System.EventHandler(this.demLabel_CheckedChanged);
            // 
            // pansharpenGroupBox
            // 
            this.pansharpenGroupBox.Controls.Add(this.infraredImage);
            this.pansharpenGroupBox.Controls.Add(this.kernelMethod);
            this.pansharpenGroupBox.Controls.Add(this.weightsLabel);
            this.pansharpenGroupBox.Controls.Add(this.bandWeights);
            this.pansharpenGroupBox.Controls.Add(this.pansharpenMethod);
            this.pansharpenGroupBox.Controls.Add(this.sharpenLabel);
            this.pansharpenGroupBox.Controls.Add(this.pansharpenLabel);
            this.pansharpenGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pansharpenGroupBox.Location = new System.Drawing.Point(389, 123);
            this.pansharpenGroupBox.Name = "pansharpenGroupBox";
            this.pansharpenGroupBox.Size = new System.Drawing.Size(308, 137);
            this.pansharpenGroupBox.TabIndex = 3;
            this.pansharpenGroupBox.TabStop = false;
            this.pansharpenGroupBox.Text = "&Pan-sharpening";
            // 
            // infraredImage
            // 
            this.infraredImage.AutoSize = true;
            this.infraredImage.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.infraredImage.Location = new System.Drawing.Point(10, 108);
            this.infraredImage.Name = "infraredImage";
            this.infraredImage.Size = new System.Drawing.Size(151, 17);
            this.infraredImage.TabIndex = 6;
            this.infraredImage.Text = "&4th-band as infrared image";
            this.infraredImage.UseVisualStyleBackColor = true;
            this.infraredImage.CheckedChanged += new System.EventHandler(this.infraredImage_CheckedChanged);
            // 
            // kernelMethod
            // 
            this.kernelMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.kernelMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.kernelMethod.FormattingEnabled = true;
            this.kernelMethod.Items.AddRange(new object[] {
            "None",
            "Sharpen",
            "Sharpen More"});
            this.kernelMethod.Location = new System.Drawing.Point(203, 45);
            this.kernelMethod.Name = "kernelMethod";
            this.kernelMethod.Size = new System.Drawing.Size(99, 21);
            this.kernelMethod.TabIndex = 3;
            this.kernelMethod.SelectedIndexChanged += new System.EventHandler(this.kernelMethod_SelectedIndexChanged);
            // 
            // weightsLabel
            // 
            this.weightsLabel.AutoSize = true;
            this.weightsLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.weightsLabel.Location = new System.Drawing.Point(7, 78);
            this.weightsLabel.Name = "weightsLabel";
            this.weightsLabel.Size = new System.Drawing.Size(74, 13);
            this.weightsLabel.TabIndex = 4;
            this.weightsLabel.Text = "&Band weights:";
            // 
            // bandWeights
            // 
            this.bandWeights.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.bandWeights.Location = new System.Drawing.Point(203, 73);
            this.bandWeights.Name = "bandWeights";
            this.bandWeights.Size = new System.Drawing.Size(100, 20);
            this.bandWeights.TabIndex = 5;
            this.bandWeights.TextChanged += new System.EventHandler(this.bandWeights_TextChanged);
            // 
            // pansharpenMethod
            // 
            this.pansharpenMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.pansharpenMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pansharpenMethod.FormattingEnabled = true;
            this.pansharpenMethod.Items.AddRange(new object[] {
            "Esri",
            "IHS",
            "Brovey",
            "Mean",
            "Gram-Schmidt"});
            this.pansharpenMethod.Location = new System.Drawing.Point(203, 17);
            this.pansharpenMethod.Name = "pansharpenMethod";
            this.pansharpenMethod.Size = new System.Drawing.Size(99, 21);
            this.pansharpenMethod.TabIndex = 1;
            this.pansharpenMethod.SelectedIndexChanged += new System.EventHandler(this.pansharpenMethod_SelectedIndexChanged);
            // 
            // sharpenLabel
            // 
            this.sharpenLabel.AutoSize = true;
            this.sharpenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.sharpenLabel.Location = new System.Drawing.Point(7, 48);
            this.sharpenLabel.Name = "sharpenLabel";
            this.sharpenLabel.Size = new System.Drawing.Size(81, 13);
            this.sharpenLabel.TabIndex = 2;
            this.sharpenLabel.Text = "&Sharpen image:";
            // 
            // pansharpenLabel
            // 
            this.pansharpenLabel.AutoSize = true;
            this.pansharpenLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pansharpenLabel.Location = new System.Drawing.Point(7, 18);
            this.pansharpenLabel.Name = "pansharpenLabel";
            this.pansharpenLabel.Size = new System.Drawing.Size(34, 13);
            this.pansharpenLabel.TabIndex = 0;
            this.pansharpenLabel.Text = "&Type:";
            // 
            // orthoGroupBox
            // 
            this.orthoGroupBox.Controls.Add(this.averagefromdembutton);
            this.orthoGroupBox.Controls.Add(this.averagefromdemtextbox);
            this.orthoGroupBox.Controls.Add(this.averageFromDEM);
            this.orthoGroupBox.Controls.Add(this.EditBrokenLinkCmdBtn);
            this.orthoGroupBox.Controls.Add(this.elevationAdjustmentGroupBox);
            this.orthoGroupBox.Controls.Add(this.fixedZ);
            this.orthoGroupBox.Controls.Add(this.demMethod);
            this.orthoGroupBox.Controls.Add(this.fixedElevation);
            this.orthoGroupBox.Controls.Add(this.demLabel);
            this.orthoGroupBox.Controls.Add(this.averageElevation);
            this.orthoGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.orthoGroupBox.Location = new System.Drawing.Point(11, 261);
            this.orthoGroupBox.Name = "orthoGroupBox";
            this.orthoGroupBox.Size = new System.Drawing.Size(686, 134);
            this.orthoGroupBox.TabIndex = 4;
            this.orthoGroupBox.TabStop = false;
            this.orthoGroupBox.Text = "&Orthorectification using elevation";
            // 
            // averagefromdembutton
            // 
            this.averagefromdembutton.ImageIndex = 0;
            this.averagefromdembutton.ImageList = this.imageList1;
            this.averagefromdembutton.Location = new System.Drawing.Point(349, 39);
            this.averagefromdembutton.Name = "averagefromdembutton";
            this.averagefromdembutton.Size = new System.Drawing.Size(22, 22);
            this.averagefromdembutton.TabIndex = 9;
            this.averagefromdembutton.UseVisualStyleBackColor = true;
            this.averagefromdembutton.Click += new System.EventHandler(this.averagefromdembutton_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "folder_open.bmp");
            // 
            // averagefromdemtextbox
            // 
            this.averagefromdemtextbox.Enabled = false;
            this.averagefromdemtextbox.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.averagefromdemtextbox.Location = new System.Drawing.Point(225, 41);
            this.averagefromdemtextbox.Name = "averagefromdemtextbox";
            this.averagefromdemtextbox.Size = new System.Drawing.Size(118, 20);
            this.averagefromdemtextbox.TabIndex = 8;
            this.averagefromdemtextbox.TextChanged += new System.EventHandler(this.averagefromdemtextbox_TextChanged);
            // 
            // averageFromDEM
            // 
            this.averageFromDEM.AutoSize = true;
            this.averageFromDEM.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.averageFromDEM.Location = new System.Drawing.Point(10, 43);
            this.averageFromDEM.Name = "averageFromDEM";
            this.averageFromDEM.Size = new System.Drawing.Size(164, 17);
            this.averageFromDEM.TabIndex = 7;
            this.averageFromDEM.Text = "Average &elevation from DEM:";
            this.averageFromDEM.UseVisualStyleBackColor = true;
            this.averageFromDEM.CheckedChanged += new System.EventHandler(this.averageFromDEM_CheckedChanged);
            // 
            // EditBrokenLinkCmdBtn
            // 
            this.EditBrokenLinkCmdBtn.ImageIndex = 0;
            this.EditBrokenLinkCmdBtn.ImageList = this.imageList1;
            this.EditBrokenLinkCmdBtn.Location = new System.Drawing.Point(349, 94);
            this.EditBrokenLinkCmdBtn.Name = "EditBrokenLinkCmdBtn";
            this.EditBrokenLinkCmdBtn.Size = new System.Drawing.Size(22, 22);
            this.EditBrokenLinkCmdBtn.TabIndex = 5;
            this.EditBrokenLinkCmdBtn.UseVisualStyleBackColor = true;
            this.EditBrokenLinkCmdBtn.Click += new System.EventHandler(this.EditBrokenLinkCmdBtn_Click_1);
            // 
            // elevationAdjustmentGroupBox
            // 
            this.elevationAdjustmentGroupBox.Controls.Add(this.applyGeoidCorrection);
            this.elevationAdjustmentGroupBox.Controls.Add(this.terrainOffset1);
            this.elevationAdjustmentGroupBox.Controls.Add(this.terrainScaleLabel);
            this.elevationAdjustmentGroupBox.Controls.Add(this.terrainScale);
            this.elevationAdjustmentGroupBox.Controls.Add(this.terrainOffsetLabel);
            this.elevationAdjustmentGroupBox.Enabled = false;
            this.elevationAdjustmentGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.elevationAdjustmentGroupBox.Location = new System.Drawing.Point(422, 12);
            this.elevationAdjustmentGroupBox.Name = "elevationAdjustmentGroupBox";
            this.elevationAdjustmentGroupBox.Size = new System.Drawing.Size(255, 113);
            this.elevationAdjustmentGroupBox.TabIndex = 6;
            this.elevationAdjustmentGroupBox.TabStop = false;
            this.elevationAdjustmentGroupBox.Text = "&Elevation adjustment";
            // 
            // applyGeoidCorrection
            // 
            this.applyGeoidCorrection.AutoSize = true;
            this.applyGeoidCorrection.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.applyGeoidCorrection.Location = new System.Drawing.Point(10, 90);
            this.applyGeoidCorrection.Name = "applyGeoidCorrection";
            this.applyGeoidCorrection.Size = new System.Drawing.Size(57, 17);
            this.applyGeoidCorrection.TabIndex = 4;
            this.applyGeoidCorrection.Text = "&Geoid:";
            this.applyGeoidCorrection.UseVisualStyleBackColor = true;
            this.applyGeoidCorrection.CheckedChanged += new System.EventHandler(this.applyGeoidCorrection_CheckedChanged);
            // 
            // terrainOffset1
            // 
            this.terrainOffset1.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.terrainOffset1.Location = new System.Drawing.Point(150, 26);
            this.terrainOffset1.Name = "terrainOffset1";
            this.terrainOffset1.Size = new System.Drawing.Size(88, 20);
            this.terrainOffset1.TabIndex = 1;
            this.terrainOffset1.TextChanged += new System.EventHandler(this.terrainOffset1_TextChanged);
            // 
            // terrainScaleLabel
            // 
            this.terrainScaleLabel.AutoSize = true;
            this.terrainScaleLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.terrainScaleLabel.Location = new System.Drawing.Point(7, 58);
            this.terrainScaleLabel.Name = "terrainScaleLabel";
            this.terrainScaleLabel.Size = new System.Drawing.Size(45, 13);
            this.terrainScaleLabel.TabIndex = 2;
            this.terrainScaleLabel.Text = "&Z scale:";
            // 
            // terrainScale
            // 
            this.terrainScale.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.terrainScale.Location = new System.Drawing.Point(150, 54);
            this.terrainScale.Name = "terrainScale";
            this.terrainScale.Size = new System.Drawing.Size(89, 20);
            this.terrainScale.TabIndex = 3;
            this.terrainScale.TextChanged += new System.EventHandler(this.terrainScale_TextChanged);
            // 
            // terrainOffsetLabel
            // 
            this.terrainOffsetLabel.AutoSize = true;
            this.terrainOffsetLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.terrainOffsetLabel.Location = new System.Drawing.Point(7, 30);
            this.terrainOffsetLabel.Name = "terrainOffsetLabel";
            this.terrainOffsetLabel.Size = new System.Drawing.Size(46, 13);
            this.terrainOffsetLabel.TabIndex = 0;
            this.terrainOffsetLabel.Text = "&Z offset:";
            // 
            // averageElevation
            // 
            this.averageElevation.AutoSize = true;
            this.averageElevation.Checked = true;
            this.averageElevation.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.averageElevation.Location = new System.Drawing.Point(10, 17);
            this.averageElevation.Name = "averageElevation";
            this.averageElevation.Size = new System.Drawing.Size(212, 17);
            this.averageElevation.TabIndex = 0;
            this.averageElevation.TabStop = true;
            this.averageElevation.Text = "Average elevation from &image metadata";
            this.averageElevation.UseVisualStyleBackColor = true;
            this.averageElevation.CheckedChanged += new System.EventHandler(this.averageElevation_CheckedChanged);
            // 
            // stretchGroupBox
            // 
            this.stretchGroupBox.Controls.Add(this.percentClipMaxVal);
            this.stretchGroupBox.Controls.Add(this.percent2Label);
            this.stretchGroupBox.Controls.Add(this.percentMax);
            this.stretchGroupBox.Controls.Add(this.maxValue);
            this.stretchGroupBox.Controls.Add(this.maxVal);
            this.stretchGroupBox.Controls.Add(this.gammaGroupBox);
            this.stretchGroupBox.Controls.Add(this.percent1Label);
            this.stretchGroupBox.Controls.Add(this.percentMin);
            this.stretchGroupBox.Controls.Add(this.percentClipMinVal);
            this.stretchGroupBox.Controls.Add(this.estimateStatsCheckBox);
            this.stretchGroupBox.Controls.Add(this.standardDeviationLabel);
            this.stretchGroupBox.Controls.Add(this.minVal);
            this.stretchGroupBox.Controls.Add(this.numberOfStandardDeviations);
            this.stretchGroupBox.Controls.Add(this.minValue);
            this.stretchGroupBox.Controls.Add(this.stretchMethod);
            this.stretchGroupBox.Controls.Add(this.stretchTypeLabel);
            this.stretchGroupBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stretchGroupBox.Location = new System.Drawing.Point(11, 14);
            this.stretchGroupBox.Name = "stretchGroupBox";
            this.stretchGroupBox.Size = new System.Drawing.Size(371, 246);
            this.stretchGroupBox.TabIndex = 2;
            this.stretchGroupBox.TabStop = false;
            this.stretchGroupBox.Text = "&Stretch";
            // 
            // percentClipMaxVal
            // 
            this.percentClipMaxVal.Enabled = false;
            this.percentClipMaxVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentClipMaxVal.Location = new System.Drawing.Point(111, 82);
            this.percentClipMaxVal.Name = "percentClipMaxVal";
            this.percentClipMaxVal.Size = new System.Drawing.Size(49, 20);
            this.percentClipMaxVal.TabIndex = 9;
            this.percentClipMaxVal.TextChanged += new System.EventHandler(this.percentClipMaxVal_TextChanged_1);
            // 
            // percent2Label
            // 
            this.percent2Label.AutoSize = true;
            this.percent2Label.BackColor = System.Drawing.SystemColors.Control;
            this.percent2Label.Location = new System.Drawing.Point(163, 85);
            this.percent2Label.Name = "percent2Label";
            this.percent2Label.Size = new System.Drawing.Size(15, 13);
            this.percent2Label.TabIndex = 10;
            this.percent2Label.Text = "%";
            // 
            // percentMax
            // 
            this.percentMax.AutoSize = true;
            this.percentMax.Enabled = false;
            this.percentMax.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.percentMax.Location = new System.Drawing.Point(6, 85);
            this.percentMax.Name = "percentMax";
            this.percentMax.Size = new System.Drawing.Size(54, 13);
            this.percentMax.TabIndex = 8;
            this.percentMax.Text = "&Maximum:";
            // 
            // maxValue
            // 
            this.maxValue.AutoSize = true;
            this.maxValue.Enabled = false;
            this.maxValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.maxValue.Location = new System.Drawing.Point(186, 85);
            this.maxValue.Name = "maxValue";
            this.maxValue.Size = new System.Drawing.Size(65, 13);
            this.maxValue.TabIndex = 13;
            this.maxValue.Text = "&Output Max:";
            // 
            // maxVal
            // 
            this.maxVal.Enabled = false;
            this.maxVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.maxVal.Location = new System.Drawing.Point(317, 82);
            this.maxVal.Name = "maxVal";
            this.maxVal.Size = new System.Drawing.Size(49, 20);
            this.maxVal.TabIndex = 14;
            this.maxVal.TextChanged += new System.EventHandler(this.maxVal_TextChanged_1);
            // 
            // gammaGroupBox
            // 
            this.gammaGroupBox.Controls.Add(this.gammaMethodComboBox);
            this.gammaGroupBox.Controls.Add(this.gammaStretchLabel);
            this.gammaGroupBox.Controls.Add(this.gammaValueLabel);
            this.gammaGroupBox.Controls.Add(this.gamma);
            this.gammaGroupBox.Location = new System.Drawing.Point(9, 145);
            this.gammaGroupBox.Name = "gammaGroupBox";
            this.gammaGroupBox.Size = new System.Drawing.Size(357, 89);
            this.gammaGroupBox.TabIndex = 16;
            this.gammaGroupBox.TabStop = false;
            this.gammaGroupBox.Text = "&Gamma";
            // 
            // gammaMethodComboBox
            // 
            this.gammaMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.gammaMethodComboBox.FormattingEnabled = true;
            this.gammaMethodComboBox.Items.AddRange(new object[] {
            "User Defined",
            "Auto-Per Band"});
            this.gammaMethodComboBox.Location = new System.Drawing.Point(223, 27);
            this.gammaMethodComboBox.Name = "gammaMethodComboBox";
            this.gammaMethodComboBox.Size = new System.Drawing.Size(128, 21);
            this.gammaMethodComboBox.TabIndex = 18;
            this.gammaMethodComboBox.SelectedIndexChanged += new System.EventHandler(this.gammaMethodComboBox_SelectedIndexChanged);
            // 
            // gammaStretchLabel
            // 
            this.gammaStretchLabel.AutoSize = true;
            this.gammaStretchLabel.Location = new System.Drawing.Point(6, 27);
            this.gammaStretchLabel.Name = "gammaStretchLabel";
            this.gammaStretchLabel.Size = new System.Drawing.Size(81, 13);
            this.gammaStretchLabel.TabIndex = 17;
            this.gammaStretchLabel.Text = "&Gamma stretch:";
            // 
            // gammaValueLabel
            // 
            this.gammaValueLabel.AutoSize = true;
            this.gammaValueLabel.Location = new System.Drawing.Point(6, 62);
            this.gammaValueLabel.Name = "gammaValueLabel";
            this.gammaValueLabel.Size = new System.Drawing.Size(37, 13);
            this.gammaValueLabel.TabIndex = 19;
            this.gammaValueLabel.Text = "&Value:";
            // 
            // gamma
            // 
            this.gamma.Enabled = false;
            this.gamma.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gamma.Location = new System.Drawing.Point(223, 59);
            this.gamma.Name = "gamma";
            this.gamma.Size = new System.Drawing.Size(63, 20);
            this.gamma.TabIndex = 20;
            this.gamma.TextChanged += new System.EventHandler(this.gamma_TextChanged);
            // 
            // percent1Label
            // 
            this.percent1Label.AutoSize = true;
            this.percent1Label.Location = new System.Drawing.Point(162, 53);
            this.percent1Label.Name = "percent1Label";
            this.percent1Label.Size = new System.Drawing.Size(15, 13);
            this.percent1Label.TabIndex = 7;
            this.percent1Label.Text = "%";
            // 
            // percentMin
            // 
            this.percentMin.AutoSize = true;
            this.percentMin.Enabled = false;
            this.percentMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.percentMin.Location = new System.Drawing.Point(6, 53);
            this.percentMin.Name = "percentMin";
            this.percentMin.Size = new System.Drawing.Size(51, 13);
            this.percentMin.TabIndex = 5;
            this.percentMin.Text = "&Minimum:";
            // 
            // percentClipMinVal
            // 
            this.percentClipMinVal.Enabled = false;
            this.percentClipMinVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.percentClipMinVal.Location = new System.Drawing.Point(111, 51);
            this.percentClipMinVal.Name = "percentClipMinVal";
            this.percentClipMinVal.Size = new System.Drawing.Size(49, 20);
            this.percentClipMinVal.TabIndex = 6;
            this.percentClipMinVal.TextChanged += new System.EventHandler(this.percentClipMinVal_TextChanged_1);
            // 
            // estimateStatsCheckBox
            // 
            this.estimateStatsCheckBox.AutoSize = true;
            this.estimateStatsCheckBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.estimateStatsCheckBox.Location = new System.Drawing.Point(9, 119);
            this.estimateStatsCheckBox.Name = "estimateStatsCheckBox";
            this.estimateStatsCheckBox.Size = new System.Drawing.Size(109, 17);
            this.estimateStatsCheckBox.TabIndex = 15;
            this.estimateStatsCheckBox.Text = "&Estimate statistics";
            this.estimateStatsCheckBox.UseVisualStyleBackColor = true;
            this.estimateStatsCheckBox.CheckedChanged += new System.EventHandler(this.estimateStatsCheckBox_CheckedChanged);
            // 
            // standardDeviationLabel
            // 
            this.standardDeviationLabel.AutoSize = true;
            this.standardDeviationLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.standardDeviationLabel.Location = new System.Drawing.Point(7, 51);
            this.standardDeviationLabel.Name = "standardDeviationLabel";
            this.standardDeviationLabel.Size = new System.Drawing.Size(16, 13);
            this.standardDeviationLabel.TabIndex = 6;
            this.standardDeviationLabel.Text = "n:";
            // 
            // minVal
            // 
            this.minVal.Enabled = false;
            this.minVal.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.minVal.Location = new System.Drawing.Point(317, 50);
            this.minVal.Name = "minVal";
            this.minVal.Size = new System.Drawing.Size(49, 20);
            this.minVal.TabIndex = 12;
            this.minVal.TextChanged += new System.EventHandler(this.minVal_TextChanged_1);
            // 
            // numberOfStandardDeviations
            // 
            this.numberOfStandardDeviations.Enabled = false;
            this.numberOfStandardDeviations.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.numberOfStandardDeviations.Location = new System.Drawing.Point(111, 51);
            this.numberOfStandardDeviations.Name = "numberOfStandardDeviations";
            this.numberOfStandardDeviations.Size = new System.Drawing.Size(50, 20);
            this.numberOfStandardDeviations.TabIndex = 11;
            this.numberOfStandardDeviations.TextChanged += new System.EventHandler(this.numberOfStandardDeviations_TextChanged);
            // 
            // minValue
            // 
            this.minValue.AutoSize = true;
            this.minValue.Enabled = false;
            this.minValue.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.minValue.Location = new System.Drawing.Point(186, 53);
            this.minValue.Name = "minValue";
            this.minValue.Size = new System.Drawing.Size(62, 13);
            this.minValue.TabIndex = 11;
            this.minValue.Text = "&Output Min:";
            // 
            // stretchMethod
            // 
            this.stretchMethod.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.stretchMethod.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stretchMethod.FormattingEnabled = true;
            this.stretchMethod.Items.AddRange(new object[] {
            "None",
            "Standard Deviations",
            "Minimum-Maximum",
            "Percent Clip"});
            this.stretchMethod.Location = new System.Drawing.Point(200, 15);
            this.stretchMethod.Name = "stretchMethod";
            this.stretchMethod.Size = new System.Drawing.Size(166, 21);
            this.stretchMethod.TabIndex = 4;
            this.stretchMethod.SelectedIndexChanged += new System.EventHandler(this.stretchMethod_SelectedIndexChanged);
            // 
            // stretchTypeLabel
            // 
            this.stretchTypeLabel.AutoSize = true;
            this.stretchTypeLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.stretchTypeLabel.Location = new System.Drawing.Point(6, 18);
            this.stretchTypeLabel.Name = "stretchTypeLabel";
            this.stretchTypeLabel.Size = new System.Drawing.Size(34, 13);
            this.stretchTypeLabel.TabIndex = 3;
            this.stretchTypeLabel.Text = "&Type:";
            // 
            // bandCombo
            // 
            this.bandCombo.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandCombo.Location = new System.Drawing.Point(144, 78);
            this.bandCombo.Name = "bandCombo";
            this.bandCombo.Size = new System.Drawing.Size(158, 20);
            this.bandCombo.TabIndex = 1;
            this.bandCombo.TextChanged += new System.EventHandler(this.bandCombo_TextChanged);
            // 
            // bandCombinationGroupBox
            // 
            this.bandCombinationGroupBox.Controls.Add(this.combinationLabel);
            this.bandCombinationGroupBox.Controls.Add(this.bandLabel);
            this.bandCombinationGroupBox.Controls.Add(this.addButton);
            this.bandCombinationGroupBox.Controls.Add(this.defaultBandNamesComboBox);
            this.bandCombinationGroupBox.Controls.Add(this.bandOrderMethodComboBox);
            this.bandCombinationGroupBox.Controls.Add(this.bandOrderMethodLabel);
            this.bandCombinationGroupBox.Controls.Add(this.bandCombo);
            this.bandCombinationGroupBox.Location = new System.Drawing.Point(389, 14);
            this.bandCombinationGroupBox.Name = "bandCombinationGroupBox";
            this.bandCombinationGroupBox.Size = new System.Drawing.Size(308, 106);
            this.bandCombinationGroupBox.TabIndex = 5;
            this.bandCombinationGroupBox.TabStop = false;
            this.bandCombinationGroupBox.Text = "Band combination";
            // 
            // combinationLabel
            // 
            this.combinationLabel.AutoSize = true;
            this.combinationLabel.Location = new System.Drawing.Point(7, 80);
            this.combinationLabel.Name = "combinationLabel";
            this.combinationLabel.Size = new System.Drawing.Size(68, 13);
            this.combinationLabel.TabIndex = 8;
            this.combinationLabel.Text = "Combination:";
            // 
            // bandLabel
            // 
            this.bandLabel.AutoSize = true;
            this.bandLabel.Location = new System.Drawing.Point(7, 50);
            this.bandLabel.Name = "bandLabel";
            this.bandLabel.Size = new System.Drawing.Size(35, 13);
            this.bandLabel.TabIndex = 7;
            this.bandLabel.Text = "Band:";
            // 
            // addButton
            // 
            this.addButton.Image = ((System.Drawing.Image)(resources.GetObject("addButton.Image")));
            this.addButton.Location = new System.Drawing.Point(279, 48);
            this.addButton.Name = "addButton";
            this.addButton.Size = new System.Drawing.Size(23, 23);
            this.addButton.TabIndex = 6;
            this.addButton.Text = "+";
            this.addButton.UseVisualStyleBackColor = true;
            this.addButton.Click += new System.EventHandler(this.addButton_Click);
            // 
            // defaultBandNamesComboBox
            // 
            this.defaultBandNamesComboBox.FormattingEnabled = true;
            this.defaultBandNamesComboBox.Location = new System.Drawing.Point(144, 49);
            this.defaultBandNamesComboBox.Name = "defaultBandNamesComboBox";
            this.defaultBandNamesComboBox.Size = new System.Drawing.Size(129, 21);
            this.defaultBandNamesComboBox.TabIndex = 5;
            this.defaultBandNamesComboBox.SelectedIndexChanged += new System.EventHandler(this.defaultBandNamesComboBox_SelectedIndexChanged);
            // 
            // bandOrderMethodComboBox
            // 
            this.bandOrderMethodComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.bandOrderMethodComboBox.FormattingEnabled = true;
            this.bandOrderMethodComboBox.Items.AddRange(new object[] {
            "Band Names",
            "Band Wavelengths",
            "Band IDs"});
            this.bandOrderMethodComboBox.Location = new System.Drawing.Point(144, 19);
            this.bandOrderMethodComboBox.Name = "bandOrderMethodComboBox";
            this.bandOrderMethodComboBox.Size = new System.Drawing.Size(158, 21);
            this.bandOrderMethodComboBox.TabIndex = 4;
            this.bandOrderMethodComboBox.SelectedIndexChanged += new System.EventHandler(this.bandOrderMethodComboBox_SelectedIndexChanged);
            // 
            // bandOrderMethodLabel
            // 
            this.bandOrderMethodLabel.AutoSize = true;
            this.bandOrderMethodLabel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bandOrderMethodLabel.Location = new System.Drawing.Point(7, 18);
            this.bandOrderMethodLabel.Name = "bandOrderMethodLabel";
            this.bandOrderMethodLabel.Size = new System.Drawing.Size(46, 13);
            this.bandOrderMethodLabel.TabIndex = 2;
            this.bandOrderMethodLabel.Text = "Method:";
            // 
            // RasterTypePropertiesPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(703, 406);
            this.Controls.Add(this.bandCombinationGroupBox);
            this.Controls.Add(this.pansharpenGroupBox);
            this.Controls.Add(this.orthoGroupBox);
            this.Controls.Add(this.stretchGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RasterTypePropertiesPage";
            this.Text = "RasterTypePropertiesPage";
            this.Load += new System.EventHandler(this.RasterTypePropertiesPage_Load);
            this.pansharpenGroupBox.ResumeLayout(false);
            this.pansharpenGroupBox.PerformLayout();
            this.orthoGroupBox.ResumeLayout(false);
            this.orthoGroupBox.PerformLayout();
            this.elevationAdjustmentGroupBox.ResumeLayout(false);
            this.elevationAdjustmentGroupBox.PerformLayout();
            this.stretchGroupBox.ResumeLayout(false);
            this.stretchGroupBox.PerformLayout();
            this.gammaGroupBox.ResumeLayout(false);
            this.gammaGroupBox.PerformLayout();
            this.bandCombinationGroupBox.ResumeLayout(false);
            this.bandCombinationGroupBox.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
