/*
 * Lets a user edit a raster type object held in m_RasterType. The host must assign m_RasterType
 * before the controls raise events; each handler casts it to IRasterTypeProperties or IRasterType
 * and skips its work when it is null. The handlers copy control text into the object's name, file
 * filter, URI filter and template flags, and set m_dirtyFlag directly, so only SetPageDirty
 * notifies the page site. Save As writes the current object to an .art file through a raster type
 * environment.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    [Guid("8097AD4F-A125-4972-8537-B5FB273098B1")]
    public partial class RasterTypeGeneralPage : System.Windows.Forms.Form
    {
        /// <summary>
        /// Page site told about dirty-state changes; when null, SetPageDirty only updates the flag.
        /// </summary>
        public ESRI.ArcGIS.Framework.IComPropertyPageSite m_pageSite;
        public bool m_dirtyFlag = false;
        /// <summary>
        /// The single raster type that every handler reads and changes; the finalizer releases its
        /// COM reference.
        /// </summary>
        public ESRI.ArcGIS.DataSourcesRaster.RasterType m_RasterType;

        public RasterTypeGeneralPage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Releases the COM reference when the form is collected; the empty catch stops an
        /// exception on the finalizer thread from ending the process.
        /// </summary>
        ~RasterTypeGeneralPage()
        {
            try
            {
                if (m_RasterType != null && Marshal.IsComObject(m_RasterType))
                {
                    Marshal.ReleaseComObject(m_RasterType);
                }
                m_RasterType = null;
            }
            catch { }
        }       

        /// <summary>
        /// Calls PageChanged only when the flag actually flips, e.g. calling SetPageDirty(true)
        /// twice notifies the site once.
        /// </summary>
        public void SetPageDirty(bool dirty)
        {
            if (m_dirtyFlag != dirty)
            {
                m_dirtyFlag = dirty;
                if (m_pageSite != null)
                    m_pageSite.PageChanged();
            }
        }
        private void RasterTypeGeneralPage_Load(object sender, EventArgs e)
        {
            this.nameLabel.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_Name;
            this.productFilter.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_ProductType;
            this.descriptionLabel.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_Description;
            this.templatesLabel.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_Templates;
            this.filterLabel.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_FileFilter;
            this.SaveAs.Text = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterType_SaveAs;
            // The band grid starts hidden even though its columns are built at design time.
            this.dataGridView1.Hide();
        }

        private void templateList_SelectedIndexChanged(object sender, EventArgs e)
        {
            m_dirtyFlag = true;
            // A null m_RasterType casts to null and is caught by the check below; a non-null
            // object that lacks the interface throws InvalidCastException here instead.
            ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties
                = (ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties)m_RasterType;

            if (rasterTypeProperties != null)
            {
                // Errors while refreshing the name, description or filter are swallowed so the
                // template flags below are still updated.
                try
                {
                    rasterTypeName.Text = rasterTypeProperties.Name;
                    description.Text = UpdateDescription(rasterTypeProperties);
                    filter.Text = rasterTypeProperties.DataSourceFilter;
                }
                catch (System.Exception)
                {
                }
                // Pansharpen also needs the Multispectral template, so that one is enabled as well
                // when Pansharpen is chosen.
                bool pansharpen = false;
                if (templateList.Text.CompareTo("Pansharpen") == 0)
                    pansharpen = true;
                ESRI.ArcGIS.DataSourcesRaster.IItemTemplateArray templates = ((IRasterType)m_RasterType).ItemTemplates;
                if (templates != null)
                {
                    // Enables only the template whose name equals the selected text. For example,
                    // selecting "Pansharpen" leaves Pansharpen and Multispectral enabled and all
                    // others disabled.
                    for (int i = 0; i < templates.Count; i++)
                    {
                        IItemTemplate template = templates.get_Element(i);
                        if (template.Name.CompareTo(templateList.Text) == 0)
                            template.Enabled = true;
                        else template.Enabled = false;
                        if (template.Name.CompareTo("Multispectral") == 0)
                            if (pansharpen == true)
                                template.Enabled = true;
                    }
                }
            }

        }
        /// <summary>
        /// Runs on every keystroke and also when other handlers set rasterTypeName.Text, so the
        /// object's Name always follows the text box.
        /// </summary>
        private void rasterTypeName_TextChanged(object sender, EventArgs e)
        {
            this.m_dirtyFlag = true;
            ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties =
                (ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties)m_RasterType;
            if (rasterTypeProperties != null)
            {
                rasterTypeProperties.Name = rasterTypeName.Text;
            }
        }

        private void description_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Refreshes the fields, then makes the first URI filter whose name equals the selection
        /// the active URIFilter. If no filter matches, the current URIFilter stays as it is.
        /// </summary>
        private void productFilterList_SelectedIndexChanged(object sender, EventArgs e)
        {
            this.m_dirtyFlag = true;
            ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties
                = (ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties)m_RasterType;
            if (rasterTypeProperties == null)
                return;

            // Setting filter.Text raises filter_TextChanged, which writes the same value back to
            // DataSourceFilter. The name is set before UpdateDescription runs because that method
            // reads rasterTypeName.Text.
            rasterTypeName.Text = rasterTypeProperties.Name;
            filter.Text = rasterTypeProperties.DataSourceFilter;
            description.Text = UpdateDescription(rasterTypeProperties);
           
            IArray filters = rasterTypeProperties.SupportedURIFilters;
            IItemURIFilter itemFilter;

            if (filters == null)
                return;
            for (int i = 0; i < filters.Count; i++)
            {
                itemFilter = (IItemURIFilter)filters.get_Element(i);
                if (itemFilter != null && itemFilter.Name.CompareTo(productFilterList.Text) == 0)
                {
                    // Level3A products are marked as not supporting orthorectification and Level1B
                    // products as supporting it; other products keep their current setting.
                    if (productFilterList.Text.CompareTo("Level3A") == 0)
                        itemFilter.SupportsOrthorectification = false;
                    if (productFilterList.Text.CompareTo("Level1B") == 0)
                        itemFilter.SupportsOrthorectification = true;                   
                    ((IRasterType)m_RasterType).URIFilter = itemFilter;
                    return;
                }
            }
        }


        /// <summary>
        /// Shows a save dialog for .art files. If the user cancels, the object and the disk are
        /// left untouched.
        /// </summary>
        public void ShowSaveAsDialog(int handle)
        {

            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.AutoUpgradeEnabled = true;
            saveFileDialog.AddExtension = true;
            ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties =
                        (ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties)this.m_RasterType;

            saveFileDialog.Filter = "ART Files (*.art)|*.art";
            // A new dialog always has an empty FileName, so it proposes the raster type's name.
            if (saveFileDialog.FileName.CompareTo("") == 0)
            {
                // If the user didn't specify a name, use the raster type name as the file.
                saveFileDialog.FileName = rasterTypeProperties.Name;
            }
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                ESRI.ArcGIS.DataSourcesRaster.IRasterTypeEnvironment rasterTypeEnvironment = new ESRI.ArcGIS.DataSourcesRaster.RasterTypeEnvironmentClass();
                // The object is renamed to the chosen file's base name before it is serialized,
                // e.g. "C:\data\MyType.art" gives the name "MyType".
                rasterTypeProperties.Name = Path.GetFileNameWithoutExtension(saveFileDialog.FileName);
                ESRI.ArcGIS.esriSystem.IMemoryBlobStream memoryBlobStream = rasterTypeEnvironment.SaveRasterType((IRasterType)this.m_RasterType);

                memoryBlobStream.SaveToFile(saveFileDialog.FileName);
            }
           

        }

        /// <summary>
        /// Marks the page dirty before saving, because the save also renames the raster type.
        /// </summary>
        private void SaveAs_Click(object sender, EventArgs e)
        {
            this.m_dirtyFlag = true;
            ShowSaveAsDialog(this.Handle.ToInt32());     
        }

        /// <summary>
        /// Copies the filter text into DataSourceFilter on every change, but only when a raster
        /// type is assigned.
        /// </summary>
        private void filter_TextChanged(object sender, EventArgs e)
        {
            this.m_dirtyFlag = true;
            if (m_RasterType != null)
            {
                ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties =
            (ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties)this.m_RasterType;

                rasterTypeProperties.DataSourceFilter = filter.Text;
            }
        }

        private void filterLabel_Click(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Returns the object's Description, with product-specific resource text added after a
        /// blank line when the selection is "Geo Product Suite", "Geo Ortho Kit" or "Orthorectified
        /// Products". For example, "Geo Ortho Kit" with name "IKONOS" gives Description + "\n\n" +
        /// Description_Ikonos_GeoOrtho. If the name matches neither sensor, the text ends with two
        /// newlines. Any other selection returns Description unchanged.
        /// </summary>
        public string UpdateDescription(ESRI.ArcGIS.DataSourcesRaster.IRasterTypeProperties rasterTypeProperties)
        {  // Update description
           
            string descriptionText = rasterTypeProperties.Description;
            string selection = productFilterList.Text;
            string addText="";


            if (selection.CompareTo("Geo Product Suite") == 0)
            {
                if (rasterTypeName.Text.CompareTo("GeoEye-1") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_GeoEye_GeoProduct;
                if (rasterTypeName.Text.CompareTo("IKONOS") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_Ikonos_GeoProduct;
                descriptionText = string.Format("{0}\n\n{1}", descriptionText, addText);
            }
            if (selection.CompareTo("Geo Ortho Kit") == 0)
            {
                if (rasterTypeName.Text.CompareTo("GeoEye-1") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_GeoEye_GeoOrtho;
                if (rasterTypeName.Text.CompareTo("IKONOS") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_Ikonos_GeoOrtho;
                descriptionText = string.Format("{0}\n\n{1}", descriptionText, addText);
            }

            if (selection.CompareTo("Orthorectified Products") == 0)
            {                
                if (rasterTypeName.Text.CompareTo("GeoEye-1") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_GeoEye_Ortho;
                if (rasterTypeName.Text.CompareTo("IKONOS") == 0)
                    addText = ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.Description_Ikonos_Ortho;
                descriptionText = string.Format("{0}\n\n{1}", descriptionText, addText);
            }
            return descriptionText;

        }
    }
}
