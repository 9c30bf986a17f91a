/*
 * Shows four combo boxes for raster source, name, group and tag, and reports edits to the hosting
 * property page site. Every selection, index or text change goes through SetPageDirty, which sets
 * m_dirtyFlag and calls PageChanged on m_pageSite when one has been assigned.
 */
using System;
using System.Windows.Forms;

using ESRI.ArcGIS.Framework;

using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Catalog;

using System.Runtime.InteropServices;

using ESRI.ArcGIS.MosaicDatasetUI.Resources;


namespace ESRI.ArcGIS.MosaicDatasetUI
{
    #region Property Page Form
    [Guid("9DA4A92C-DA08-4d62-BC88-0B89D0E907CA")]
    public partial class RasterTypeTablePage : System.Windows.Forms.Form
    {
        public IComPropertyPageSite m_pageSite = null;
        public bool m_dirtyFlag = false;

        public RasterTypeTablePage()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Calls PageChanged only when the flag actually flips, so a burst of change events while
        /// already dirty notifies the site once. With m_pageSite still null, only the flag is
        /// updated.
        /// </summary>
        public void SetPageDirty(bool dirty)
        {
            if (m_dirtyFlag != dirty)
            {
                m_dirtyFlag = dirty;
                if (m_pageSite != null) m_pageSite.PageChanged();
            }
        }

        private void RasterTypeTablePage_Load(object sender, EventArgs e)
        {
            Fields.Text = Resource.RasterTypeTablePage_FieldsGroup;
            // Setting this text raises RasterSourceCbo_TextChanged, which is already wired by
            // InitializeComponent, so loading the page itself marks it dirty.
            RasterSourceCbo.Text = Resource.RasterTypeTablePage_RasterSource;
            NameCbo.Text = Resource.RasterTypeTablePage_Name;
            GroupCbo.Text = Resource.RasterTypeTablePage_Group;
            TagCbo.Text = Resource.RasterTypeTablePage_Tag;
        }

        private void NameCbo_SelectedValueChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }

        private void RasterSourceCbo_SelectedValueChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }

        private void GroupCbo_SelectedValueChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }

        private void TagCbo_SelectedValueChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }

        private void RasterSourceCbo_TextChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }

        private void RasterSourceCbo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetPageDirty(true);
        }
         
    }
    #endregion
}
