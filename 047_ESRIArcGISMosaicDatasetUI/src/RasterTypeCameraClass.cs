/*
 * Exposes a COM property page for viewing and editing the frame camera settings of a raster type
 * whose builder implements IFrameCameraParameters. The host first calls Applies or SetObjects,
 * which pick the raster type out of an object set and release the other COM objects in it. Show
 * then fills a RasterTypeCameraPage form from the builder and may lock it as read-only. Apply or
 * Hide copy the form values back into the builder, but only while the page's dirty flag is set.
 * The selected raster type is held in a field shared by all these calls and is cleared on
 * Deactivate.
 */
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using System;
using esriCATIDs;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using System.Windows.Forms;
using ESRI.ArcGIS.MosaicDatasetUI.Resources;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
    /// <summary>
    /// Fixed class ID under which COM registers this page; changing it makes existing registrations
    /// point at a class that no longer exists.
    /// </summary>
    [Guid("253AF80F-541E-42e8-AAFB-9851672384E3")]
    public class RasterTypeCameraClass : IComPropertyPage
    {
        /// <summary>
        /// Receives the value the host assigns to Priority; the Priority getter returns a constant
        /// instead of this field.
        /// </summary>
        int m_Priority;

        #region Component Category Registration

        /// <summary>
        /// Called during COM registration with the class's registry key, which is passed on
        /// unchanged to RasterTypePropertyPages.Register.
        /// </summary>
        [ComRegisterFunction]
        private static void RegisterFunction(string regKey)
        {
            RasterTypePropertyPages.Register(regKey);
        }

        /// <summary>
        /// Counterpart of RegisterFunction, run when the assembly is unregistered from COM.
        /// </summary>
        [ComUnregisterFunction]
        private static void UnregisterFunction(string regKey)
        {
            RasterTypePropertyPages.Unregister(regKey);
        }
        #endregion

        #region IComPropertyPage Members
        /// <summary>
        /// Raster type the page edits, chosen by Applies or SetObjects; while it is null, Apply,
        /// Hide and Show leave the builder alone.
        /// </summary>
        RasterType m_RasterType;
        /// <summary>
        /// Form created once with this object; Show, Apply, Hide and Cancel all act on this same
        /// instance, and it carries the dirty flag and the page site.
        /// </summary>
        RasterTypeCameraPage m_RasterTypeCameraPage = new RasterTypeCameraPage();

        /// <summary>
        /// Reading Handle makes WinForms create the form's window if it does not exist yet; the
        /// handle is returned as an int for the host.
        /// </summary>
        int IComPropertyPage.Activate()
        {
            return this.m_RasterTypeCameraPage.Handle.ToInt32();
        }

        /// <summary>
        /// Returns true when at least one object in the set is a RasterType whose builder passes
        /// IsApplanixBuilder; that raster type is also stored as a side effect.
        /// </summary>
        bool IComPropertyPage.Applies(ISet objects)
        {
            // Stays false for a null or empty set, or when no object qualifies.
            bool applies = false;
            try
            {
                if (objects == null || objects.Count == 0) return applies;

                //Note: The objects will contain all objects that the property page should
                //      work with. If your property page is designed to work with a single object
                //      then at this point you should check to make sure the set of objects being
                //      passed in contains only the object that the page is designed for.
                //      Otherwise, the page should take all of the objects and work on the set.
                objects.Reset();
                object obj;
                // Next returns null at the end of the set, which ends the loop; if several raster
                // types qualify, the last one found is the one kept.
                while ((obj = objects.Next()) != null)
                {
                    if (obj is RasterType)
                    {
                        // Raster types whose builder is not a frame camera builder are skipped and
                        // are not released.
                        if (IsApplanixBuilder((RasterType)obj))
                        {
                            m_RasterType = (RasterType)obj;
                            applies = true;
                        }
                    }
                    else
                        if (null != obj && Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
                }
            }
            catch
            {
                // Any COM or cast failure while walking the set makes the page not apply rather
                // than propagating the error.
                return false;
            }
            return applies;
        }

        void IComPropertyPage.Apply()
        {
            if (m_RasterType == null) return;

            // Form values reach the builder only when the form reports changes; clearing the flag
            // afterwards stops Hide from writing the same values again.
            if (m_RasterTypeCameraPage.m_dirtyFlag)
            {
                //We need to ensure that all changes on the page are committed to the raster type.
                UpdateRasterType(m_RasterType, m_RasterTypeCameraPage);

                //Turn off the dirty flag on the page.
                m_RasterTypeCameraPage.SetPageDirty(false);
            }
        }

        /// <summary>
        /// Copies each form control into the builder's IFrameCameraParameters; returns false when
        /// the raster type, page or cast builder is null, otherwise true. Text that does not parse
        /// leaves the matching builder value unchanged.
        /// </summary>
        private bool UpdateRasterType(RasterType pRasterType, RasterTypeCameraPage page)
        {
            if ((pRasterType == null) || (page == null)) return false;

            IRasterBuilder pRasterBuilder = ((IRasterType)pRasterType).RasterBuilder;
            IFrameCameraParameters pFCam = (IFrameCameraParameters)pRasterBuilder;
            if (pFCam == null) return false;

            // Only index 0 or 1 sets the camera model; with no selection (-1) the model already on
            // the builder is kept.
            int camModel = page.camModelComboBox.SelectedIndex;
            switch (camModel)
            {
                case 0: pFCam.CameraModel = esriApplanixCameraModel.DSS_322;
                    break;
                case 1: pFCam.CameraModel = esriApplanixCameraModel.DSS_439;
                    break;                    
            }

            // List position picks the unit: 0 centimeters, 1 decimeters, 2 millimeters, and any
            // other index, including -1 for no selection, microns. For example, index 2 gives
            // millimeters.
            int fLenUnit = page.flenUnitsComBox.SelectedIndex;
            switch (fLenUnit)
            {
                case 0: pFCam.FocalLengthUnits = esriFrameCameraUnits.esriFCUCentimeters;
                    break;
                case 1: pFCam.FocalLengthUnits = esriFrameCameraUnits.esriFCUDecimeters;
                    break;
                case 2: pFCam.FocalLengthUnits = esriFrameCameraUnits.esriFCUMillimeters;
                    break;
                default: pFCam.FocalLengthUnits = esriFrameCameraUnits.esriFCUMicrons;
                    break;
            }
            string fLen = page.fLenTextBox.Text;
            double fLenValue;
            if (double.TryParse(fLen, out fLenValue))
                pFCam.FocalLength = fLenValue;

            // Same index-to-unit mapping as the focal length, applied to the principal point X
            // offset.
            int ppaxUnit = page.ppaxUnitsComboBox.SelectedIndex;
            switch (ppaxUnit)
            {
                case 0: pFCam.PPAXUnits = esriFrameCameraUnits.esriFCUCentimeters;
                    break;
                case 1: pFCam.PPAXUnits = esriFrameCameraUnits.esriFCUDecimeters;
                    break;
                case 2: pFCam.PPAXUnits = esriFrameCameraUnits.esriFCUMillimeters;
                    break;
                default: pFCam.PPAXUnits = esriFrameCameraUnits.esriFCUMicrons;
                    break;
            }
            string ppax = page.ppaxTextBox.Text;
            double ppaxValue;
            if (double.TryParse(ppax, out ppaxValue))
                pFCam.PPAX = ppaxValue;
            
            // Same mapping again, for the principal point Y offset.
            int ppayUnit = page.ppayUnitsComboBox.SelectedIndex;
            switch (ppayUnit)
            {
                case 0: pFCam.PPAYUnits = esriFrameCameraUnits.esriFCUCentimeters;
                    break;
                case 1: pFCam.PPAYUnits = esriFrameCameraUnits.esriFCUDecimeters;
                    break;
                case 2: pFCam.PPAYUnits = esriFrameCameraUnits.esriFCUMillimeters;
                    break;
                default: pFCam.PPAYUnits = esriFrameCameraUnits.esriFCUMicrons;
                    break;
            }
            string ppay = page.ppayTextBox.Text;
            double ppayValue;
            if (double.TryParse(ppay, out ppayValue))
                pFCam.PPAY = ppayValue;

            // An empty distortion method box leaves the builder's method as it is; index 0 gives
            // USGS, and any other index, including -1 for typed text with no selection, gives
            // ESRI.
            if (page.konComboBox.Text.CompareTo("") != 0)
            {
                if (page.konComboBox.SelectedIndex == 0)
                {
                    pFCam.DistortionMethod = esriRasterKonradyType.esriRasterKonradyUSGS;
                }
                else
                    pFCam.DistortionMethod = esriRasterKonradyType.esriRasterKonradyESRI;
            }

            // Only index 0 (coefficients K0 to K2) or 1 (radial table) changes the distortion
            // settings; any other index writes nothing.
            if (page.distTypeCombo.Text.CompareTo("") != 0)
            {
                int selectionIndex = page.distTypeCombo.SelectedIndex;

                switch (selectionIndex)
                {
                    case 0:
                        {
                           pFCam.DistortionType = esriDistortionType.esriDistortionKonrady;

                            // Each coefficient is written only when its box is non-empty and
                            // parses, so a blank or invalid box keeps the builder's existing
                            // value.
                            if (page.K0TextBox.Text.CompareTo("") != 0)
                            {
                                string K0 = page.K0TextBox.Text;
                                double K0Value;
                                if (double.TryParse(K0, out K0Value))
                                    pFCam.K0 = K0Value;
                            }

                            if (page.K1TextBox.Text.CompareTo("") != 0)
                            {
                                string K1 = page.K1TextBox.Text;
                                double K1Value;
                                if (double.TryParse(K1, out K1Value))
                                    pFCam.K1 = K1Value;
                            }

                            if (page.K2TextBox.Text.CompareTo("") != 0)
                            {
                                string K2 = page.K2TextBox.Text;
                                double K2Value;
                                if (double.TryParse(K2, out K2Value))
                                    pFCam.K2 = K2Value;
                            }                      
                        }
                        break;
                    case 1:
                        {
                            pFCam.DistortionType = esriDistortionType.esriDistortionTable;
                            // Two parallel arrays are built so that entry n of each belongs to the
                            // same grid row.
                            IDoubleArray distArr = new DoubleArrayClass();
                            IDoubleArray distortionArr = new DoubleArrayClass();
                            int ndi = page.radialDistGrid.Rows.Count;
                            string distValue = "";
                            string disortValue = "";
                            // The last grid row is not read; with 4 rows, only rows 0 to 2 are
                            // read.
                            for (int i = 0; i < ndi - 1; i++)
                            {
                                distValue = page.radialDistGrid[0, i].EditedFormattedValue.ToString();
                                disortValue = page.radialDistGrid[1, i].EditedFormattedValue.ToString();
                                // A row with a cell that is not a number is left out, as the page
                                // does when it computes the coefficients.
                                double dist, distortion;
                                if (double.TryParse(distValue, out dist) && double.TryParse(disortValue, out distortion))
                                {
                                    distArr.Add(dist);
                                    distortionArr.Add(distortion);
                                }
                            }
                            // The new arrays replace the builder's table completely, so rows left
                            // out of the loop are dropped from it.
                            pFCam.RadialDistances = distArr;
                            pFCam.RadialDistortions = distortionArr;                
                        }
                        break;
                }
            }
            

            if (page.columnsTextBox.Text.CompareTo("") != 0)
            {
                string cols = page.columnsTextBox.Text;
                // Columns and rows are 16-bit, so text above 32767 or not a number is ignored.
                short colsValue;
                if (short.TryParse(cols, out colsValue))
                    pFCam.Columns = colsValue;
            }

            if (page.rowsTextBox.Text.CompareTo("") != 0)
            {
                string rows = page.rowsTextBox.Text;
                short rowsValue;
                if (short.TryParse(rows, out rowsValue))
                    pFCam.Rows = rowsValue;
            }

            // A blank or unparsable pixel size keeps the builder's current value.
            if (page.pxSizeTextBox.Text.CompareTo("") != 0)
            {
                string pxSize = page.pxSizeTextBox.Text;
                double pxSizeValue;
                if (double.TryParse(pxSize, out pxSizeValue))
                    pFCam.PixelSize = pxSizeValue;
            }

            return true;
        }

        /// <summary>
        /// Only clears the dirty flag; nothing is written to the builder, so it keeps what the last
        /// Apply or Hide committed.
        /// </summary>
        void IComPropertyPage.Cancel()
        {
            //Turn off the dirty flag on the page.
            m_RasterTypeCameraPage.SetPageDirty(false);
        }

        /// <summary>
        /// Drops the raster type reference and disposes the form that this object created once in
        /// its field initializer.
        /// </summary>
        void IComPropertyPage.Deactivate()
        {
            //Do any memory clean up that is required by your property page.
            m_RasterType = null;
            m_RasterTypeCameraPage.Dispose();
        }

        int IComPropertyPage.Height
        {
            get { return m_RasterTypeCameraPage.Height; }
        }

        string IComPropertyPage.HelpFile
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Commits pending edits when the page is hidden, using the same steps as Apply, so
        /// switching pages does not lose changes.
        /// </summary>
        void IComPropertyPage.Hide()
        {
            if (m_RasterType == null) return;
            //Determine if the page is dirty
            if (m_RasterTypeCameraPage.m_dirtyFlag)
            {
                //We need to ensure that all changes on the page are committed to the raster type.
                UpdateRasterType(m_RasterType, m_RasterTypeCameraPage);

                //Turn off the dirty flag on the page.
                m_RasterTypeCameraPage.SetPageDirty(false);
            }
        }

        /// <summary>
        /// Dirty state comes from the form, which sets it through SetPageDirty.
        /// </summary>
        bool IComPropertyPage.IsPageDirty
        {
            get { return m_RasterTypeCameraPage.m_dirtyFlag; }
        }

        /// <summary>
        /// The site is handed to the form, so the form itself can notify the host of changes.
        /// </summary>
        IComPropertyPageSite IComPropertyPage.PageSite
        {
            set { m_RasterTypeCameraPage.m_pageSite = value; }
        }

        /// <summary>
        /// The host is always given the constant 7, whatever value was assigned.
        /// </summary>
        int IComPropertyPage.Priority
        {
            get
            {
                return 7;
            }
            set
            {
                m_Priority = value;
            }
        }

        /// <summary>
        /// Same selection as Applies, without a result. A null or empty set returns before anything
        /// changes, so the earlier raster type stays selected; otherwise the field is cleared
        /// first, so a set with no qualifying raster type leaves none.
        /// </summary>
        void IComPropertyPage.SetObjects(ISet objects)
        {
            if (objects == null || objects.Count == 0) return;

            //Note: The objects will contain all objects that the property page should
            //      work with. If your property page is designed to work with a single object
            //      then at this point you should check to make sure the set of objects being
            //      passed in contains only the object that the page is designed for.
            //      Otherwise, the page should take all of the objects and work on the set.
            m_RasterType = null;

            objects.Reset();
            object obj;
            while ((obj = objects.Next()) != null)
            {
                if (obj is RasterType)
                {
                    if (IsApplanixBuilder((RasterType)obj))
                    {
                        m_RasterType = (RasterType)obj;
                    }
                }
                else
                    if (null != obj && Marshal.IsComObject(obj)) Marshal.ReleaseComObject(obj);
            }
        }

        /// <summary>
        /// Once set to true it is never reset, so a page that has been shown read-only stays
        /// read-only on later calls to Show.
        /// </summary>
        private bool m_readOnly = false;
        /// <summary>
        /// Shows the form, fills it from the builder, then works out and applies the read-only
        /// state; filling happens before locking so the values are still written into the controls.
        /// </summary>
        void IComPropertyPage.Show()
        {
            m_RasterTypeCameraPage.Show();

            //Populate the UI with the values of the raster type.
            if (m_RasterType != null)
                PopulateUI(m_RasterType, m_RasterTypeCameraPage);

            // Set the read only flag from the raster type parameters.
            IPropertySet propSet = (m_RasterType != null) ? ((IRasterType)m_RasterType).Parameters : null;
            // The parameter is read only while the flag is still false.
            if (null != propSet && !this.m_readOnly)
            {
                short readOnly = 0;
                try
                {
                    // A missing property or a value that is not a short throws, and the catch
                    // leaves readOnly at 0, which means editable.
                    readOnly = (short)propSet.GetProperty("INSTANCE_VIEW_READ_ONLY");
                }
                catch (Exception)
                {
                }
                // Only -1, the COM value for true, turns read-only on; 0 or any other value leaves
                // it off.
                this.m_readOnly = readOnly == -1 ? true : false;
            }

            // set the readonly state.
            if (this.m_readOnly)
            {
                // Only the form's direct child controls are visited. Text boxes become read-only
                // but keep their text selectable, while every other control is disabled.
                foreach (System.Windows.Forms.Control control in m_RasterTypeCameraPage.Controls)
                {
                    if (control is System.Windows.Forms.TextBox)
                        ((System.Windows.Forms.TextBox)control).ReadOnly = true;
                    else
                        control.Enabled = false;
                }
            }
        }

        /// <summary>
        /// The title comes from the resource file; values assigned by the host are ignored.
        /// </summary>
        string IComPropertyPage.Title
        {
            get
            {
                return Resource.RasterTypeCameraPage_Title;
            }
            set { }
        }

        int IComPropertyPage.Width
        {
            get { return m_RasterTypeCameraPage.Width; }
        }

        int IComPropertyPage.get_HelpContextID(int controlID)
        {
            return 0;
        }
        #endregion

        /// <summary>
        /// Fills the form from the builder and may write default size values back into it; returns
        /// false when the raster type, page or cast builder is null.
        /// </summary>
        private bool PopulateUI(RasterType pRasterType, RasterTypeCameraPage page)
        {
            if ((pRasterType == null) || (page == null)) return false;

            IRasterBuilder pRasterFunction = ((IRasterType)pRasterType).RasterBuilder;
            IFrameCameraParameters pFCam = (IFrameCameraParameters)pRasterFunction;
            if (pFCam == null) return false;

            esriApplanixCameraModel camModel = pFCam.CameraModel;
            // A known camera model also loads that model's default columns, rows and pixel size
            // into the text boxes, which the zero checks below use.
            if (camModel.CompareTo(esriApplanixCameraModel.DSS_322) == 0)
            {
                page.camModelComboBox.Text = Resource.CameraModel_DSS322;
                page.columnsTextBox.Text = Resource.Camera_DSS322_Columns;
                page.rowsTextBox.Text = Resource.Camera_DSS322_Rows;
                page.pxSizeTextBox.Text = Resource.Camera_DSS322_PixelSize;
            }

            if (camModel.CompareTo(esriApplanixCameraModel.DSS_439) == 0)
            {
                page.camModelComboBox.Text = Resource.CameraModel_DSS439;
                page.columnsTextBox.Text = Resource.Camera_DSS439_Columns;
                page.rowsTextBox.Text = Resource.Camera_DSS439_Rows;
                page.pxSizeTextBox.Text = Resource.Camera_DSS439_PixelSize;
            }
            
            esriFrameCameraUnits fLenUnit = pFCam.FocalLengthUnits;
            page.fLenTextBox.Text = Convert.ToString(pFCam.FocalLength);
            // The enum's integer value chooses the label: 0 centimeters, 1 decimeters, 2
            // millimeters, any other value microns.
            switch ((int)fLenUnit)
            {
                case 0: page.flenUnitsComBox.Text = Resource.Property_Centimeters;
                    break;
                case 1: page.flenUnitsComBox.Text = Resource.Property_Decimeters;
                    break;
                case 2: page.flenUnitsComBox.Text = Resource.Property_Millimeters;
                    break;
                default: page.flenUnitsComBox.Text = Resource.Property_Microns;
                    break;
            }

            page.ppaxTextBox.Text = Convert.ToString(pFCam.PPAX);
            switch ((int)pFCam.PPAXUnits)
            {
                case 0: page.ppaxUnitsComboBox.Text = Resource.Property_Centimeters;
                    break;
                case 1: page.ppaxUnitsComboBox.Text = Resource.Property_Decimeters;
                    break;
                case 2: page.ppaxUnitsComboBox.Text = Resource.Property_Millimeters;
                    break;
                default: page.ppaxUnitsComboBox.Text = Resource.Property_Microns;
                    break;
            }
            
            page.ppayTextBox.Text = Convert.ToString(pFCam.PPAY);
            switch ((int)pFCam.PPAYUnits)
            {
                case 0: page.ppayUnitsComboBox.Text = Resource.Property_Centimeters;
                    break;
                case 1: page.ppayUnitsComboBox.Text = Resource.Property_Decimeters;
                    break;
                case 2: page.ppayUnitsComboBox.Text = Resource.Property_Millimeters;
                    break;
                default: page.ppayUnitsComboBox.Text = Resource.Property_Microns;
                    break;
            }

            // Any method other than USGS is shown as ESRI.
            if (pFCam.DistortionMethod == esriRasterKonradyType.esriRasterKonradyUSGS)
            {
                page.konComboBox.Text = Resource.RasterType_KonradyUSGS;
            }
            else
                page.konComboBox.Text = Resource.RasterType_KonradyESRI;

            // The integer value 0 shows the K0 to K2 coefficients and 1 loads the radial table;
            // other values leave the distortion type box and its fields as they were.
            switch ((int)pFCam.DistortionType)
            {
                case 0:
                    {
                        page.distTypeCombo.Text = Resource.RasterType_DistortionTypeKonrady;
                        page.K0TextBox.Text = Convert.ToString(pFCam.K0);
                        page.K1TextBox.Text = Convert.ToString(pFCam.K1);
                        page.K2TextBox.Text = Convert.ToString(pFCam.K2);
                    }
                    break;
                case 1:
                    {
                        page.distTypeCombo.Text = Resource.RasterType_DistortionTypeRadial;
                        IDoubleArray distArr = pFCam.RadialDistances;
                        IDoubleArray distortionArr = pFCam.RadialDistortions;
                        int ndi = distArr.Count;
                        // The grid is cleared and then given exactly one row per distance, and row
                        // i takes element i of both arrays; the count comes from the distances
                        // array alone.
                        page.radialDistGrid.Rows.Clear();
                        page.radialDistGrid.Rows.Add(ndi);
                        for (int i = 0; i < ndi; i++)
                        {
                            page.radialDistGrid.Rows[i].Cells[0].Value = distArr.get_Element(i);
                            page.radialDistGrid.Rows[i].Cells[1].Value = distortionArr.get_Element(i);
                        }                      
                    }
                    break;
            }

            // A zero on the builder is replaced with the value in the text box, normally the model
            // default loaded above. For example, a DSS 322 builder with Columns 0 receives the DSS
            // 322 default column count.
            if (pFCam.Columns == 0)
                pFCam.Columns = Convert.ToInt16(page.columnsTextBox.Text);
            if (pFCam.Rows == 0)
                pFCam.Rows = Convert.ToInt16(page.rowsTextBox.Text);
            if (pFCam.PixelSize == 0)
                pFCam.PixelSize = Convert.ToDouble(page.pxSizeTextBox.Text);
            // The boxes are then refreshed from the builder, so they show stored non-zero values
            // instead of the model defaults.
            page.columnsTextBox.Text = Convert.ToString(pFCam.Columns);
            page.rowsTextBox.Text = Convert.ToString(pFCam.Rows);
            page.pxSizeTextBox.Text = Convert.ToString(pFCam.PixelSize);

            return true;
        }

        /// <summary>
        /// True only when the raster type has a builder and that builder implements
        /// IFrameCameraParameters; both Applies and SetObjects use it to choose which raster type
        /// the page edits.
        /// </summary>
        private bool IsApplanixBuilder(RasterType pRasterType)
        {
            IRasterBuilder pRasterBuilder = ((IRasterType)pRasterType).RasterBuilder;
            if (pRasterBuilder == null) return false;
            if (!(pRasterBuilder is ESRI.ArcGIS.DataSourcesRaster.IFrameCameraParameters))
                return false;

            if (((IFrameCameraParameters)pRasterBuilder) == null)
                return false;

            return true;
        }
    }
}
