/*
 * Lets a user pick which table fields a table-building raster type uses for its raster source,
 * name, group and tag. The host calls Applies to test the selected objects, then SetObjects to
 * keep a RasterType whose builder is a table builder, plus an optional PropertySet. Show then
 * fills the page's four combo boxes: the lists come from the table or mosaic dataset catalog named
 * in that property set, and the current text comes from the builder. Apply or Hide copy the combo
 * text back into the builder only when the page's dirty flag is set, then clear the flag.
 * Deactivate releases the held COM objects and disposes the page.
 */
using System;
using esriCATIDs;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Runtime.InteropServices;

using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.MosaicDatasetUI.Resources;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    [Guid("30A976B8-07D9-47e8-BA62-0A56C09738E9")]
    public class RasterTypeTableClass : ESRI.ArcGIS.Framework.IComPropertyPage
    {
        #region COM Registration Function(s)
        /// <summary>
        /// Registration and unregistration are handed to RasterTypePropertyPages, which receives
        /// the registry key of this class.
        /// </summary>
        [ComRegisterFunction()]
        static void RegisterFunction(string regKey)
        {
            RasterTypePropertyPages.Register(regKey);
        }

        [ComUnregisterFunction()]
        static void UnregisterFunction(string regKey)
        {
            RasterTypePropertyPages.Unregister(regKey);
        }
        #endregion
        private int m_Priority;
        /// <summary>
        /// Once true, this stays true for the life of the instance, because Show reads the flag
        /// again only while it is false.
        /// </summary>
        private bool m_readOnly = false;
        /// <summary>
        /// All controls and the dirty flag live on this page object, which is created together with
        /// this class.
        /// </summary>
        private RasterTypeTablePage m_RasterTypeTablePage = new RasterTypeTablePage();
        /// <summary>
        /// SetObjects sets this only to a raster type that passes IsTableBuilder. While it is null,
        /// Apply and Hide do nothing and Show skips PopulateUI.
        /// </summary>
        private RasterType m_RasterType = null;        
        /// <summary>
        /// PopulateUI reads this to find the input data source whose field names fill the combo
        /// lists.
        /// </summary>
        private IPropertySet m_PropertySet = null;        

        public RasterTypeTableClass()
        {
        }

        #region IComPropertyPage Members

        int IComPropertyPage.Activate()
        {
            // The page's window handle is returned as an int so the host can embed the page.
            return this.m_RasterTypeTablePage.Handle.ToInt32();
        }

        bool IComPropertyPage.Applies(ISet objects)
        {
            bool hasSelection = false;
            try
            {
                // A null or empty set means the page does not apply.
                if (objects == null || objects.Count == 0)
                    return hasSelection;

                objects.Reset();

                //
                // Make sure we have a supported RasterType.
                //
                for (object obj = objects.Next(); null != obj; obj = objects.Next())
                {
                    // The first raster type with a table builder ends the search with true, and
                    // raster types without one are skipped. Other COM objects enumerated before
                    // that point are released.
                    if (obj is RasterType)
                    {
                        if (!IsTableBuilder((RasterType)obj))
                            continue;
                        hasSelection = true;
                        break;
                    }
                    else if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
                }
                return hasSelection;
            }
            catch
            {
                // Any exception while enumerating or testing builders makes the page not apply.
                return false;
            }
        }

        void IComPropertyPage.Apply()
        {
            if (this.m_RasterType == null)
                return;
            
            // Write back only when edited, then clear the flag so a later Hide or Apply does not
            // write the same values again.
            if (this.m_RasterTypeTablePage.m_dirtyFlag)
            {
                UpdateRasterType(this.m_RasterType, this.m_RasterTypeTablePage);
                this.m_RasterTypeTablePage.SetPageDirty(false);
            }
        }

        void IComPropertyPage.Cancel()
        {
            // Edits reach the builder only through UpdateRasterType, so clearing the flag is
            // enough to discard them.
            m_RasterTypeTablePage.SetPageDirty(false);
        }

        void IComPropertyPage.Deactivate()
        {
            // References are released and nulled so a later Apply or Hide returns without touching
            // the builder.
            if (this.m_RasterType != null && Marshal.IsComObject(this.m_RasterType))
                Marshal.ReleaseComObject(this.m_RasterType);
            this.m_RasterType = null;

            if (this.m_PropertySet != null && Marshal.IsComObject(this.m_PropertySet))
                Marshal.ReleaseComObject(this.m_PropertySet);
            this.m_PropertySet = null;

            this.m_RasterTypeTablePage.Dispose();            
        }

        int IComPropertyPage.Height
        {
            get
            {
                return this.m_RasterTypeTablePage.Height;
            }
        }

        string IComPropertyPage.HelpFile
        {
            get
            {
                return string.Empty;
            }
        }

        void IComPropertyPage.Hide()
        {
            if (this.m_RasterType == null)
                return;
            //
            // Save the raster type if the user changed a field.
            //
            if (this.m_RasterTypeTablePage.m_dirtyFlag)
            {
                // Same write-back as Apply, so edits are kept when the user moves to another page.
                UpdateRasterType(this.m_RasterType, this.m_RasterTypeTablePage);
                this.m_RasterTypeTablePage.SetPageDirty(false);
            }
        }

        bool IComPropertyPage.IsPageDirty
        {
            get { return this.m_RasterTypeTablePage.m_dirtyFlag; }
        }

        IComPropertyPageSite IComPropertyPage.PageSite
        {
            set
            {
                // The site is stored on the page object rather than on this class.
                this.m_RasterTypeTablePage.m_pageSite = value;
            }
        }

        int IComPropertyPage.Priority
        {
            get
            {
                // Priority is fixed at 10, whatever value is assigned.
                return 10;
            }
            set
            {
                this.m_Priority = value;
            }
        }

        void IComPropertyPage.SetObjects(ISet objects)
        {
            if (objects == null || objects.Count == 0)
                return;

            // Clearing first means a set with no table-building raster type leaves nothing to
            // edit. m_PropertySet is not cleared, so a set without a PropertySet keeps the earlier
            // one.
            m_RasterType = null;
            objects.Reset();

            //
            // Look for a supported RasterType and a PropertySet.
            //
            for (object obj = objects.Next(); null != obj; obj = objects.Next())
            {
                // If several raster types qualify, the last one enumerated is kept.
                if (obj is RasterType)
                {
                    if (IsTableBuilder((RasterType)obj))
                        this.m_RasterType = (RasterType)obj;
                }
                else if (obj is PropertySet)
                {
                    this.m_PropertySet = (IPropertySet)obj;
                }
                else if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
                    System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
            }
        }

        void IComPropertyPage.Show()
        {
            // The page is shown before its combo boxes are filled.
            this.m_RasterTypeTablePage.Show();
            if (this.m_RasterType != null)
                PopulateUI(this.m_RasterType, this.m_RasterTypeTablePage);

            //
            // Check for the "read only" flag to determine whether we should allow changes
            // (i.e. for enabling or disabling UI).
            //
            IPropertySet pSet = (this.m_RasterType != null) ? this.m_RasterType.Parameters : null;
            // A missing property or a value that cannot be cast to short is swallowed, leaving
            // inst at 0. Only -1 makes the page read-only; 0 or any other value keeps it editable.
            if ((pSet != null) && (!m_readOnly))
            {
                short inst = 0;
                try
                {
                    inst = (short)pSet.GetProperty("INSTANCE_VIEW_READ_ONLY");
                }
                catch (System.Exception) { }
                m_readOnly = (inst == -1);                
            }

            if (m_readOnly)
            {
                // Text boxes become read-only, and every other top-level control is disabled,
                // which in WinForms also disables the controls it contains.
                foreach (Control ctl in this.m_RasterTypeTablePage.Controls)
                {
                    if (ctl is TextBox)
                        ((TextBox)ctl).ReadOnly = true;
                    else
                        ctl.Enabled = false;
                }
            }
        }

        string IComPropertyPage.Title
        {
            get
            {
                // The title comes from the resource file, and assignments to it are ignored.
                return ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterTypeFieldsPage_Title;
            }
            set
            {
            }
        }

        int IComPropertyPage.Width
        {
            get
            {
                return this.m_RasterTypeTablePage.Width;
            }
        }

        int IComPropertyPage.get_HelpContextID(int controlID)
        {
            // Every control reports help context 0.
            return 0;
        }
        #endregion
        
        #region Private Functions
        /// <summary>
        /// Returns false when the raster type has no builder at all.
        /// </summary>
        private bool IsTableBuilder(RasterType pRasterType)
        {
            IRasterBuilder pBuilder = pRasterType.RasterBuilder;
            if (null == pBuilder)
                return false;

            if (null == (ITableBuilder)pBuilder)
                return false;

            return true;
        }

        private bool PopulateUI(RasterType pRasterType, RasterTypeTablePage page)
        {
            if ((pRasterType == null) || (page == null))
                return false;

            ITableBuilder pTableBuilder = (ITableBuilder)pRasterType.RasterBuilder;
            if (pTableBuilder == null)
                return false;

            // Try to obtain attribute source field names. 
            IFields pFields = null;
            if (m_PropertySet != null)
            {
                try
                {
                    // The property holds a name object for the input data source. Opening it gives
                    // a table, whose fields are used directly, or a mosaic dataset, whose catalog
                    // feature class supplies the fields. Any failure here leaves pFields null.
                    object obj = m_PropertySet.GetProperty("AddRasters.InputDataSourceName");
                    if (obj != null && (obj is IName))
                    {
                        object pObj = ((IName)obj).Open();
                        if (pObj != null)
                        {
                            if (pObj is ITable)
                            {
                                ITable pTable = (ITable)pObj;
                                pFields = pTable.Fields;
                            }
                            else if (pObj is IMosaicDataset)
                            {
                                IFeatureClass pMdFC = ((IMosaicDataset)pObj).Catalog;
                                if (pMdFC != null)
                                    pFields = pMdFC.Fields;
                            }
                        }
                    }
                }
                catch 
                { 
                }
            }

            // Example: fields OBJECTID, Raster and Name put those three names, in that order, into
            // all four combos. With zero fields, bFill stays false and the combos keep their
            // earlier items.
            if (pFields != null)
            {
                int fieldCount = pFields.FieldCount;
                bool bFill = false;
                string[] fnames = new string[fieldCount];
                for (int i = 0; i < fieldCount; i++)
                {
                    fnames[i] = pFields.get_Field(i).Name;
                    bFill = true;
                }

                if (bFill)
                {
                    page.RasterSourceCbo.Items.Clear();
                    page.RasterSourceCbo.Items.AddRange(fnames);


                    page.NameCbo.Items.Clear();
                    page.NameCbo.Items.AddRange(fnames);

                    page.GroupCbo.Items.Clear();
                    page.GroupCbo.Items.AddRange(fnames);

                    page.TagCbo.Items.Clear();
                    page.TagCbo.Items.AddRange(fnames);                    
                }
            }

            // The text is set after the lists are filled, so each combo shows the builder's
            // current field even when that name is not in its list.
            page.RasterSourceCbo.Text = pTableBuilder.RasterField;
            page.NameCbo.Text = pTableBuilder.NameField;
            page.GroupCbo.Text = pTableBuilder.GroupField;
            page.TagCbo.Text = pTableBuilder.TagField;
            return true;
        }

        private bool UpdateRasterType(RasterType pRasterType, RasterTypeTablePage page)
        {
            if (pRasterType == null || page == null)
                return false;

            ITableBuilder pTableBuilder = (ITableBuilder)pRasterType.RasterBuilder;
            if (pTableBuilder == null)
                return false;

            // Whatever text each combo holds is written to the builder, including empty text or
            // names not in the list.
            pTableBuilder.RasterField = page.RasterSourceCbo.Text;
            pTableBuilder.NameField = page.NameCbo.Text;
            pTableBuilder.GroupField = page.GroupCbo.Text;
            pTableBuilder.TagField = page.TagCbo.Text;
            
            return true;
        }
        #endregion //Private Functions
    }
}
