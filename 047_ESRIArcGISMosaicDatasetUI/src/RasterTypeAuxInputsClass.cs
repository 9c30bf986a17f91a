using ESRI.ArcGIS.DataSourcesRaster;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Framework;
using System;
using esriCATIDs;
using System.Collections.Generic;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace ESRI.ArcGIS.MosaicDatasetUI
{
  /// <summary>
  /// This is a COM-visible property page for raster types whose builder is Applanix, Match-AT, ISAT
  /// or UAV/UAS. The GUID identifies the class in the registry, so changing it breaks the existing
  /// registration.
  /// </summary>
  [Guid("4C7CAB76-B5B7-4696-9938-2BF3039834D5")]
  public class RasterTypeAuxInputsClass : IComPropertyPage
  {
    #region Class managed component registration

    /// <summary>
    /// Registration tools call this when the assembly is registered for COM.
    /// </summary>
    [ComRegisterFunctionAttribute]
    private static void RegisterFunction(string regKey)
    {
      // Register the class with the Raster Type property page caller.
      RasterTypePropertyPages.Register(regKey);
    }

    [ComUnregisterFunctionAttribute]
    private static void UnregisterFunction(string regKey)
    {
      // Unregister the property page when unregistered.
      RasterTypePropertyPages.Unregister(regKey);
    }

    #endregion

    #region Property page member variables

    /// <summary>
    /// There is one page control per instance. Deactivate disposes it.
    /// </summary>
    private RasterTypeAuxInputsPage m_RasterTypeAuxInputsPage = new RasterTypeAuxInputsPage();
    private int m_Priority = 0;
    private RasterType m_RasterType = null;
    private string m_InputDataSource = "";
    private IPropertySet m_PropertySet = null;
    /// <summary>
    /// This only moves from false to true. The read-only check runs only while it is false, so once
    /// set it stays set for this instance.
    /// </summary>
    private bool m_readOnly = false;

    #endregion

    #region Methods and properties of IComPropertyPage interface implementation

    void ESRI.ArcGIS.Framework.IComPropertyPage.Apply()
    {
      // When OK button is pressed, not to throw an exception if m_RasterType is null
      if (m_RasterType == null)
        return;

      // Update raster type properties and clear the dirty flag
      if (m_RasterTypeAuxInputsPage.m_dirtyFlag)
      {
        UpdateRasterType(m_RasterType, m_RasterTypeAuxInputsPage);
        // Clearing the flag stops the second of Apply and Hide from writing the same values again.
        m_RasterTypeAuxInputsPage.SetPageDirty(false);
      }

      // Validation runs whether or not anything was written, so its warnings appear on every Apply
      // and Hide.
      ValidateRasterType(m_RasterType, m_RasterTypeAuxInputsPage);
    }

    void ESRI.ArcGIS.Framework.IComPropertyPage.Cancel()
    {
    }

    void ESRI.ArcGIS.Framework.IComPropertyPage.Hide()
    {
      // When OK button is pressed, not to throw an exception if m_RasterType is null
      if (m_RasterType == null)
        return;

      // When OK button is pressed update raster type properties.
      if (m_RasterTypeAuxInputsPage.m_dirtyFlag)
      {
        UpdateRasterType(m_RasterType, m_RasterTypeAuxInputsPage);
        m_RasterTypeAuxInputsPage.SetPageDirty(false);
      }

      ValidateRasterType(m_RasterType, m_RasterTypeAuxInputsPage);
    }

    /// <summary>
    /// The Activate method is called when this property page is going be visible.
    /// </summary>
    /// <returns>The return value of a property sheet page's Activate method must be the handle to 
    /// the property page dialog box.
    /// If this property page does not want to be activated and the property sheet should not be 
    /// activated, the return value must be zero.</returns>
    int ESRI.ArcGIS.Framework.IComPropertyPage.Activate()
    {
      // Reading Handle creates the window handle if it does not exist yet.
      return this.m_RasterTypeAuxInputsPage.Handle.ToInt32();
    }

    /// <summary>
    /// Determines if this page can be displayed for the selected object(s).
    /// </summary>
    /// <param name="objects">Selection of objects</param>
    /// <returns>true - a raster type with a supported raster builder is selected</returns>
    bool ESRI.ArcGIS.Framework.IComPropertyPage.Applies(ESRI.ArcGIS.esriSystem.ISet objects)
    {
      bool retVal = false;

      try
      {
        // With no selection, the page is not offered.
        if (objects == null || objects.Count == 0)
          return retVal;

        // Reset the inputted runtime objects
        objects.Reset();

        // Scan through the selection looking for raster type objects only
        object obj;
        while ((obj = objects.Next()) != null)
        {
          // The page applies on the first raster type whose builder matches any of the four kinds.
          // Other COM objects seen before that point are released.
          if (obj is RasterType)
          {
            // This property page should only be displayed when only one raster type
            // is selected and Applanix raster type is selected.
            RasterType rasterType = (RasterType)obj;
            if (IsApplanixBuilder(rasterType))
            {
              retVal = true;
              break;
            }

            // This property page should only be displayed when only one raster type
            // is selected and Match-AT raster type is selected.
            if (IsMatchATBuilder(rasterType))
            {
              retVal = true;
              break;
            }

            // This property page should only be displayed when only one raster type
            // is selected and ISAT raster type is selected.
            if (IsISATBuilder(rasterType))
            {
              retVal = true;
              break;
            }

            // This property page should only be displayed when only one raster type
            // is selected and UAV raster type is selected.
            if (IsUavUasBuilder(rasterType))
            {
              retVal = true;
              break;
            }
          }
          else if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
          {
            // release any other com objects
            System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
          }
        }
        return retVal;
      }
      catch
      {
        // Any failure while scanning hides the page instead of raising an error.
        return false;
      }
    }

    /// <summary>
    /// The Deactivate method is called when this property page is no longer the active tab page.
    /// </summary>
    void ESRI.ArcGIS.Framework.IComPropertyPage.Deactivate()
    {
      // Release COM object and set to null
      this.m_RasterType = null;

      // Only the property set handed in by SetObjects is released. The raster type reference is
      // only dropped.
      if (m_PropertySet != null && System.Runtime.InteropServices.Marshal.IsComObject(m_PropertySet))
        System.Runtime.InteropServices.Marshal.ReleaseComObject(m_PropertySet);

      this.m_PropertySet = null;

      // Dispose the page control
      m_RasterTypeAuxInputsPage.Dispose();
    }

    /// <summary>
    /// The Height property is set by the property dialog to indicate the height of the property 
    /// page window.
    /// </summary>
    int ESRI.ArcGIS.Framework.IComPropertyPage.Height
    {
      get { return m_RasterTypeAuxInputsPage.Height; }
    }

    /// <summary>
    /// The HelpFile property is used if the property page has more help topics than has been 
    /// identified using IComPropertyPage.get_HelpContextID.
    /// </summary>
    string ESRI.ArcGIS.Framework.IComPropertyPage.HelpFile
    {
      get { return string.Empty; }
    }

    /// <summary>
    /// The IsPageDirty property is set by the page site to determine whether one or more values on 
    /// a property page has changed by checking if the value of this property is true when the
    /// Apply, Cancel, or Hide methods are called.
    /// </summary>
    bool ESRI.ArcGIS.Framework.IComPropertyPage.IsPageDirty
    {
      get { return m_RasterTypeAuxInputsPage.m_dirtyFlag; }
    }

    /// <summary>
    /// The PageSite property is set when the IPropertyPage object is first instantiated.
    /// </summary>
    IComPropertyPageSite ESRI.ArcGIS.Framework.IComPropertyPage.PageSite
    {
      set { m_RasterTypeAuxInputsPage.m_pageSite = value; }
    }

    /// <summary>
    /// The Priority property determines the order in which the property pages should appear in the 
    /// tab control of the property sheet dialog box.
    /// </summary>
    int ESRI.ArcGIS.Framework.IComPropertyPage.Priority
    {
      // The priority is fixed at 8. The value given to the setter does not change it.
      get { return 8 /*Raster Type dependent section*/; }
      set { m_Priority = value; }
    }

    /// <summary>
    /// The SetObjects method is used to provide the object(s) to the properties page.
    /// </summary>
    /// <param name="objects">object(s) selected to display property page information for.</param>
    void ESRI.ArcGIS.Framework.IComPropertyPage.SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
    {
      // Object(s) to work with, ensure count exists
      if (objects == null || objects.Count == 0) return;

      // Reset selected raster type (we only show one object at a time)
      m_RasterType = null;

      // Assign object(s) to the appropriate properties
      objects.Reset();
      object obj;
      // When several raster types match, the last one wins. An empty or null set returns earlier
      // and keeps the previous raster type.
      while ((obj = objects.Next()) != null)
      {
        if (obj is RasterType)
        {
          // This property page should only be displayed when only one raster type
          // is selected and Applanix raster type is selected.
          RasterType rasterType = (RasterType)obj;
          if (IsApplanixBuilder(rasterType))
            m_RasterType = rasterType;

          // This property page should only be displayed when only one raster type
          // is selected and Match-AT raster type is selected.
          if (IsMatchATBuilder(rasterType))
            m_RasterType = rasterType;

          // This property page should only be displayed when only one raster type
          // is selected and ISAT raster type is selected.
          if (IsISATBuilder(rasterType))
            m_RasterType = rasterType;

          // This property page should only be displayed when only one raster type
          // is selected and UAV raster type is selected.
          if (IsUavUasBuilder(rasterType))
            m_RasterType = rasterType;
        }
        else if (obj is PropertySet)
          m_PropertySet = (IPropertySet)obj;
        else if (obj != null && System.Runtime.InteropServices.Marshal.IsComObject(obj))
          // release any other com objects
          System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
      }
    }

    /// <summary>
    /// The Show method is called when the property page needs to be displayed and is normally used 
    /// to set up the controls on the property page to display or edit the information providing by
    /// the SetObjects method.
    /// </summary>
    void ESRI.ArcGIS.Framework.IComPropertyPage.Show()
    {
      // Refresh
      m_RasterTypeAuxInputsPage.Show();

      // The control is shown before this check, so the page appears even when no raster type was
      // set.
      if (m_RasterType == null)
        return;

      IPropertySet propSet = m_RasterType.Parameters;
      IRasterBuilder rasterBuilder = m_RasterType.RasterBuilder;

      if (m_PropertySet != null)
      {
        try
        {
          // This path is what the first dataset is looked up from during validation. If it is
          // absent, m_InputDataSource stays empty and the dataset checks are skipped.
          object val = m_PropertySet.GetProperty("AddRasters.InputDataSource");
          if (val is string)
            m_InputDataSource = (string)val;
        }
        catch (Exception) { /*None found*/ }
      }

      // These are separate ifs, so a builder that supports several of these interfaces runs every
      // matching branch.
      if (IsApplanixBuilder(m_RasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder appBuilder = (ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder)rasterBuilder;
        m_RasterTypeAuxInputsPage.auxInput1Label.Text = Resources.Resource.RasterType_ApplanixAuxInput;
        m_RasterTypeAuxInputsPage.auxInput1TextBox.Text = appBuilder.ImageFolder;
        m_RasterTypeAuxInputsPage.auxInput2Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput2TextBox.Hide();
        m_RasterTypeAuxInputsPage.button2.Hide();
        m_RasterTypeAuxInputsPage.auxInput3Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput3TextBox.Hide();
        m_RasterTypeAuxInputsPage.button3.Hide();
        m_RasterTypeAuxInputsPage.auxGPSLabel.Hide();
        m_RasterTypeAuxInputsPage.auxGpsTextBox.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightLabel.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightTextBox.Hide();
        m_RasterTypeAuxInputsPage.gpsButton.Hide();
        m_RasterTypeAuxInputsPage.geolocationGridView.Hide();
        m_RasterTypeAuxInputsPage.delimiterGrpBox.Hide();
        m_RasterTypeAuxInputsPage.columnsGrpBox.Hide();
        m_RasterTypeAuxInputsPage.startimportLabel.Hide();
        m_RasterTypeAuxInputsPage.startImportTextBox.Hide();
      }

      if (IsMatchATBuilder(m_RasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder matchATBuilder = (ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder)rasterBuilder;
        // The filter lists description and pattern pairs. The "Camera" pattern matches only a file
        // named exactly Camera.
        m_RasterTypeAuxInputsPage.openFileDialog1.Filter = "Match-AT Camera Files (Camera)|Camera|All Files (*.*)|*.*";
        m_RasterTypeAuxInputsPage.auxInput2Label.Text = Resources.Resource.RasterType_CamFileOptional;
        m_RasterTypeAuxInputsPage.auxInput2TextBox.Text = matchATBuilder.CameraFile;
        m_RasterTypeAuxInputsPage.auxInput1Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput1TextBox.Hide();
        m_RasterTypeAuxInputsPage.button1.Hide();
        m_RasterTypeAuxInputsPage.auxInput3Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput3TextBox.Hide();
        m_RasterTypeAuxInputsPage.button3.Hide();
        m_RasterTypeAuxInputsPage.auxGPSLabel.Hide();
        m_RasterTypeAuxInputsPage.auxGpsTextBox.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightLabel.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightTextBox.Hide();
        m_RasterTypeAuxInputsPage.gpsButton.Hide();
        m_RasterTypeAuxInputsPage.geolocationGridView.Hide();
        m_RasterTypeAuxInputsPage.delimiterGrpBox.Hide();
        m_RasterTypeAuxInputsPage.columnsGrpBox.Hide();
        m_RasterTypeAuxInputsPage.startimportLabel.Hide();
        m_RasterTypeAuxInputsPage.startImportTextBox.Hide();
      }

      if (IsISATBuilder(m_RasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IISATBuilder isatBuilder = (ESRI.ArcGIS.DataSourcesRaster.IISATBuilder)rasterBuilder;
        m_RasterTypeAuxInputsPage.openFileDialog1.Filter = "ISAT Photo Files (photo)|photo|All Files (*.*)|*.*";
        m_RasterTypeAuxInputsPage.auxInput2Label.Text = Resources.Resource.RasterType_PhotoFile;
        m_RasterTypeAuxInputsPage.auxInput2TextBox.Text = isatBuilder.PhotoFile;
        m_RasterTypeAuxInputsPage.auxInput3Label.Text = Resources.Resource.RasterType_CamFile;
        m_RasterTypeAuxInputsPage.auxInput3TextBox.Text = isatBuilder.CameraFile;
        m_RasterTypeAuxInputsPage.auxInput1Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput1TextBox.Hide();
        m_RasterTypeAuxInputsPage.button1.Hide();
        m_RasterTypeAuxInputsPage.auxGPSLabel.Hide();
        m_RasterTypeAuxInputsPage.auxGpsTextBox.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightLabel.Hide();
        m_RasterTypeAuxInputsPage.auxFlightHeightTextBox.Hide();
        m_RasterTypeAuxInputsPage.gpsButton.Hide();
        m_RasterTypeAuxInputsPage.geolocationGridView.Hide();
        m_RasterTypeAuxInputsPage.delimiterGrpBox.Hide();
        m_RasterTypeAuxInputsPage.columnsGrpBox.Hide();
        m_RasterTypeAuxInputsPage.startimportLabel.Hide();
        m_RasterTypeAuxInputsPage.startImportTextBox.Hide();
      }

      if (IsUavUasBuilder(m_RasterType))
      {
        m_RasterTypeAuxInputsPage.auxInput1Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput1TextBox.Hide();
        m_RasterTypeAuxInputsPage.button1.Hide();
        m_RasterTypeAuxInputsPage.auxInput2Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput2TextBox.Hide();
        m_RasterTypeAuxInputsPage.button2.Hide();
        m_RasterTypeAuxInputsPage.auxInput3Label.Hide();
        m_RasterTypeAuxInputsPage.auxInput3TextBox.Hide();
        m_RasterTypeAuxInputsPage.button3.Hide();

        // default value
        m_RasterTypeAuxInputsPage.imageIDTextBox.Text = "1";
        m_RasterTypeAuxInputsPage.latitudeTextBox.Text = "2";
        m_RasterTypeAuxInputsPage.longitudeTextBox.Text = "3";
        m_RasterTypeAuxInputsPage.altitudeTextBox.Text = "4";
        m_RasterTypeAuxInputsPage.omegaTextBox.Text = "5";
        m_RasterTypeAuxInputsPage.phiTextBox.Text = "6";
        m_RasterTypeAuxInputsPage.kappaTextBox.Text = "7";
        m_RasterTypeAuxInputsPage.startImportTextBox.Text = "1";
        // This follows the checkbox as it stands now. The stored LoadOrientationInfo is read
        // further down.
        if (m_RasterTypeAuxInputsPage.orientationCheckBox.Checked == false)
        {
          m_RasterTypeAuxInputsPage.omegaTextBox.Enabled = false;
          m_RasterTypeAuxInputsPage.phiTextBox.Enabled = false;
          m_RasterTypeAuxInputsPage.kappaTextBox.Enabled = false;
        }
        else
        {
          m_RasterTypeAuxInputsPage.omegaTextBox.Enabled = true;
          m_RasterTypeAuxInputsPage.phiTextBox.Enabled = true;
          m_RasterTypeAuxInputsPage.kappaTextBox.Enabled = true;
        }

        ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder uavUasBuilder = (ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder)rasterBuilder;
        if (uavUasBuilder == null)
          return;

        m_RasterTypeAuxInputsPage.auxFlightHeightLabel.Text = Resources.Resource.RasterType_EstimatedFlightHeight;
        // A zero height is shown as an empty field, matching how UpdateRasterType stores an empty
        // field.
        if (uavUasBuilder.EstimatedFlightHeight == 0.0)
          m_RasterTypeAuxInputsPage.auxFlightHeightTextBox.Text = "";
        else
          m_RasterTypeAuxInputsPage.auxFlightHeightTextBox.Text = uavUasBuilder.EstimatedFlightHeight.ToString();

        IPropertySet pps = uavUasBuilder.OrientationParameters;
        // Without orientation parameters there is no GPS file or table to show. The read-only
        // handling at the end is repeated here because this path returns early.
        if (pps == null)
        {
          if (propSet != null && !m_readOnly)
          {
            short readOnly = 0;
            try
            {
              // The flag comes back as a COM boolean, where true is -1. A missing or non-short
              // value throws, and the flag stays 0 (not read-only).
              readOnly = (short)propSet.GetProperty("INSTANCE_VIEW_READ_ONLY");
            }
            catch (Exception) { /*None found*/ }

            m_readOnly = readOnly == -1 ? true : false;
          }

          // Disabling a group box also disables the controls inside it. Top-level text boxes are
          // made read-only instead of being disabled.
          if (m_readOnly)
          {
            // Setup properties
            foreach (Control ctrl in m_RasterTypeAuxInputsPage.Controls)
            {
              if (ctrl is TextBox)
                ((TextBox)ctrl).ReadOnly = true;
              else
                ctrl.Enabled = false;
            }
          }
          return;
        }

        m_RasterTypeAuxInputsPage.auxGPSLabel.Text = Resources.Resource.RasterType_GPSFile;
        m_RasterTypeAuxInputsPage.auxGpsTextBox.Text = uavUasBuilder.OrientationFile;

        object delimiterValue = null;
        try
        {
          delimiterValue = pps.GetProperty("Delimiter");
          if (delimiterValue != null)
          {
            // A non-string value throws and is ignored. An unrecognised name leaves the radio
            // buttons as they are.
            string delimiter = (string)delimiterValue;
            if (delimiter.CompareTo("Tab") == 0)
              m_RasterTypeAuxInputsPage.tabsRadioBtn.Checked = true;
            else if (delimiter.CompareTo("Space") == 0)
              m_RasterTypeAuxInputsPage.spaceRadioBtn.Checked= true;
            else if (delimiter.CompareTo("Comma") == 0)
              m_RasterTypeAuxInputsPage.commaRadioBtn.Checked = true;
            else if (delimiter.CompareTo("Semicolon") == 0)
              m_RasterTypeAuxInputsPage.semiColnRadioBtn.Checked = true;
            else if (delimiter.CompareTo("Space and Tab") == 0)
              m_RasterTypeAuxInputsPage.spaceAndTabButton.Checked = true;
          }
        }
        catch (Exception) { /*None found*/ }

        object combineDeli = null;
        try
        {
          combineDeli = pps.GetProperty("ConsecutiveDelimiter");
          if (combineDeli != null)
          {
            // A value that is not a bool throws and is ignored, leaving the checkbox unchanged.
            if ((bool)combineDeli)
              m_RasterTypeAuxInputsPage.combineConsecutiveDelimiterCheckBox.Checked = true;
            else
              m_RasterTypeAuxInputsPage.combineConsecutiveDelimiterCheckBox.Checked = false;
          }
        }
        catch (Exception) { /*None found*/ }

        // LoadOrientationInfo must be read before the index fields, because the checkbox state
        // decides whether omega, phi and kappa are loaded and whether the grid gets 4 or 7
        // columns.
        object orientationBool = null;
        try
        {
          orientationBool = pps.GetProperty("LoadOrientationInfo");
          if (orientationBool != null)
          {
            if ((bool)orientationBool)
              m_RasterTypeAuxInputsPage.orientationCheckBox.Checked = true;
            else
              m_RasterTypeAuxInputsPage.orientationCheckBox.Checked = false;
          }
        }
        catch (Exception) { /*None found*/ }


        object imageIDIndex = null;
        try
        {
          imageIDIndex = pps.GetProperty("ImageIDIndex");
          if (imageIDIndex != null)
          {
            // A value that is not a string throws and is ignored, so the default index stays.
            m_RasterTypeAuxInputsPage.imageIDTextBox.Text = (string)imageIDIndex;
          }
        }
        catch (Exception) { /*None found*/ }

        object latitudeIndex = null;
        try
        {
          latitudeIndex = pps.GetProperty("LatitudeIndex");
          if (latitudeIndex != null)
          {
            m_RasterTypeAuxInputsPage.latitudeTextBox.Text = (string)latitudeIndex;
          }
        }
        catch (Exception) { /*None found*/ }

        object longitudeIndex = null;
        try
        {
          longitudeIndex = pps.GetProperty("LongitudeIndex");
          if (longitudeIndex != null)
          {
            m_RasterTypeAuxInputsPage.longitudeTextBox.Text = (string)longitudeIndex;
          }
        }
        catch (Exception) { /*None found*/ }

        object altitudeIndex = null;
        try
        {
          altitudeIndex = pps.GetProperty("AltitudeIndex");
          if (altitudeIndex != null)
          {
            m_RasterTypeAuxInputsPage.altitudeTextBox.Text = (string)altitudeIndex;
          }
        }
        catch (Exception) { /*None found*/ }

        object importRow = null;
        try
        {
          importRow = pps.GetProperty("ImportRow");
          if (importRow != null)
          {
            m_RasterTypeAuxInputsPage.startImportTextBox.Text = (string)importRow;
          }
        }
        catch (Exception) { /*None found*/ }

        int columns = 4;
        if (m_RasterTypeAuxInputsPage.orientationCheckBox.Checked)
        {
          object omegaIndex = null;
          try
          {
            omegaIndex = pps.GetProperty("OmegaIndex");
            if (omegaIndex != null)
            {
              m_RasterTypeAuxInputsPage.omegaTextBox.Text = (string)omegaIndex;
            }
          }
          catch (Exception) { /*None found*/ }

          object phiIndex = null;
          try
          {
            phiIndex = pps.GetProperty("PhiIndex");
            if (phiIndex != null)
            {
              m_RasterTypeAuxInputsPage.phiTextBox.Text = (string)phiIndex;
            }
          }
          catch (Exception) { /*None found*/ }

          object kappaIndex = null;
          try
          {
            kappaIndex = pps.GetProperty("KappaIndex");
            if (kappaIndex != null)
            {
              m_RasterTypeAuxInputsPage.kappaTextBox.Text = (string)kappaIndex;
            }
          }
          catch (Exception) { /*None found*/ }

          columns = 7;
        }
        m_RasterTypeAuxInputsPage.geolocationGridView.Show();

        int rowCount = m_RasterTypeAuxInputsPage.geolocationGridView.Rows.Count;
        try
        {
          for (int i = 0; i < rowCount; i++)
          {
            if (!m_RasterTypeAuxInputsPage.geolocationGridView.Rows[i].IsNewRow)
            {
              m_RasterTypeAuxInputsPage.geolocationGridView.Rows.RemoveAt(i);
              rowCount--;
            }
          }
        }
        catch (Exception) { /*None found*/ }

        // Clear empties whatever rows the loop above leaves, so the grid is rebuilt only from the
        // stored parameters.
        m_RasterTypeAuxInputsPage.geolocationGridView.Rows.Clear();
        m_RasterTypeAuxInputsPage.geolocationGridView.Refresh();

        object propNames;
        object propValues;
        pps.GetAllProperties(out propNames, out propValues);
        // The names and values come back as parallel arrays. Settings such as "Delimiter" and
        // "ImageIDIndex" hold plain values, so the IPropertySet check below keeps only the
        // per-image entries, each keyed by its image ID.
        string[] keys = (string[])(propNames);
        object[] data = (object[])(propValues);

        for (int i = 0; i < keys.Length; i++)
        {
          if (data[i] is IPropertySet)
          {
            IPropertySet imageGeo = (IPropertySet)data[i];
            object latObj = imageGeo.GetProperty("lat");
            object lonObj = imageGeo.GetProperty("lon");
            object altObj = imageGeo.GetProperty("alt");

            // Cell order is 0 ID, 1 latitude, 2 longitude, 3 altitude, then 4 omega, 5 phi and 6
            // kappa when columns is 7. The grid's columns must keep this order. A value not found
            // stays null and shows as an empty cell.
            string[] line = new string[columns];
            // A stored value is a double when its text parsed on save, and the raw string
            // otherwise. Both forms are shown as text.
            if (latObj is double)
            {
              if (latObj != null)
              {
                double lat = (double)latObj;
                line[1] = lat.ToString();
              }
            }
            else
            {
              if (latObj != null)
              {
                line[1] = (string)latObj;
              }
            }

            if (lonObj is double)
            {
              if (lonObj != null)
              {
                double lon = (double)lonObj;
                line[2] = lon.ToString();
              }
            }
            else
            {
              if (lonObj != null)
              {
                line[2] = (string)lonObj;
              }
            }

            if (altObj is double)
            {
              if (altObj != null)
              {
                double alt = (double)altObj;
                line[3] = alt.ToString();
              }
            }
            else
            {
              if (altObj != null)
              {
                line[3] = (string)altObj;
              }
            }

            if (keys[i] != null)
            {
              line[0] = keys[i];
            }

            if (columns == 7)
            {
              object omega = imageGeo.GetProperty("omega");
              object phi = imageGeo.GetProperty("phi");
              object kappa = imageGeo.GetProperty("kappa");

              if (omega is double)
              {
                if (omega != null)
                {
                  double omega_ = (double)omega;
                  line[4] = omega_.ToString();
                }
              }
              else
              {
                if (omega != null)
                {
                  line[4] = (string)omega;
                }
              }

              if (phi is double)
              {
                if (phi != null)
                {
                  double phi_ = (double)phi;
                  line[5] = phi_.ToString();
                }
              }
              else
              {
                if (phi != null)
                {
                  line[5] = (string)phi;
                }
              }

              if (kappa is double)
              {
                if (kappa != null)
                {
                  double kappa_ = (double)kappa;
                  line[6] = kappa_.ToString();
                }
              }
              else
              {
                if (kappa != null)
                {
                  line[6] = (string)kappa;
                }
              }
            }

            m_RasterTypeAuxInputsPage.geolocationGridView.Rows.Add(line);
          }
        }
      }

      if (propSet != null && !m_readOnly)
      {
        short readOnly = 0;
        try
        {
          readOnly = (short)propSet.GetProperty("INSTANCE_VIEW_READ_ONLY");
        }
        catch (Exception) { /*None found*/ }

        m_readOnly = readOnly == -1 ? true : false;
      }

      if (m_readOnly)
      {
        // Setup properties
        foreach (Control ctrl in m_RasterTypeAuxInputsPage.Controls)
        {
          if (ctrl is TextBox)
            ((TextBox)ctrl).ReadOnly = true;
          else
            ctrl.Enabled = false;
        }
      }
    }

    /// <summary>
    /// The Title property is used for the title of the associated tab within the property pages 
    /// dialog box.
    /// </summary>
    string ESRI.ArcGIS.Framework.IComPropertyPage.Title
    {
      get { return Resources.Resource.RasterTypeAuxInputsPage_Title; /*Raster Type dependent section*/ }
      set
      {
        //NA
      }
    }

    /// <summary>
    /// The Width property is set by the property dialog to indicate the width property page window.
    /// </summary>
    int ESRI.ArcGIS.Framework.IComPropertyPage.Width
    {
      get { return m_RasterTypeAuxInputsPage.Width; }
    }

    /// <summary>
    /// Returns the context help identifier for the specified control on the property page. 
    /// </summary>
    /// <param name="controlID">Control for which the property page object needs to return the context 
    /// help identifier.</param>
    /// <returns>Context help identifier associated with the owner-drawn controls, or zero 
    /// which will disable the Help button.</returns>
    int ESRI.ArcGIS.Framework.IComPropertyPage.get_HelpContextID(int controlID)
    {
      return 0;
    }

    #endregion

    #region Private methods
    private bool UpdateRasterType(RasterType pRasterType,
      RasterTypeAuxInputsPage page)
    {
      if (pRasterType == null || page == null)
        return false;

      IRasterBuilder rasterBuilder = pRasterType.RasterBuilder;
      if (IsApplanixBuilder(pRasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder appBuilder = (ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder)rasterBuilder;
        // An empty field leaves the stored value unchanged, so this page cannot clear it.
        if (page.auxInput1TextBox.Text.CompareTo("") != 0)
          appBuilder.ImageFolder = page.auxInput1TextBox.Text;
      }

      if (IsMatchATBuilder(pRasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder matchATBuilder = (ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder)rasterBuilder;
        if (page.auxInput2TextBox.Text.CompareTo("") != 0)
          matchATBuilder.CameraFile = page.auxInput2TextBox.Text;
      }

      if (IsISATBuilder(pRasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IISATBuilder isatBuilder = (ESRI.ArcGIS.DataSourcesRaster.IISATBuilder)rasterBuilder;
        if (page.auxInput2TextBox.Text.CompareTo("") != 0)
          isatBuilder.PhotoFile = page.auxInput2TextBox.Text;
        if (page.auxInput3TextBox.Text.CompareTo("") != 0)
          isatBuilder.CameraFile = page.auxInput3TextBox.Text;
      }

      if (IsUavUasBuilder(pRasterType))
      {
        ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder uavUasBuilder =
          (ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder)rasterBuilder;

        // Unlike the other builders, an empty field clears the orientation file instead of keeping
        // the old value.
        if (page.auxGpsTextBox.Text.CompareTo("") == 0)
          uavUasBuilder.OrientationFile = string.Empty;
        else
          uavUasBuilder.OrientationFile = page.auxGpsTextBox.Text;

        // An empty field is stored as 0, which Show turns back into an empty field. Non-numeric
        // text throws FormatException here, before the orientation parameters are written, and the
        // exception leaves Apply or Hide.
        if (page.auxFlightHeightTextBox.Text.CompareTo("") == 0)
          uavUasBuilder.EstimatedFlightHeight = 0;
        else
          uavUasBuilder.EstimatedFlightHeight = Convert.ToDouble(page.auxFlightHeightTextBox.Text);

        IPropertySet pps = uavUasBuilder.OrientationParameters;

        if (pps == null)
        {
          // A new set is created when the builder has none. It is assigned back to the builder at
          // the end, even if writing the settings failed partway.
          pps = new PropertySetClass();
        }

        try
        {
          for (int i = 0; i < page.geolocationGridView.RowCount; i++)
          {
            try
            {
              if (page.geolocationGridView.Rows[i].IsNewRow == true)
                continue;
              IPropertySet imageGeo = new PropertySetClass();
              // If a needed cell's Value is null, ToString throws and the catch below skips the
              // whole row. A cell holding an empty string is stored as 0.0 instead.
              string imageID = page.geolocationGridView.Rows[i].Cells["ImageID"].Value.ToString();
              string lat = page.geolocationGridView.Rows[i].Cells["Latitude"].Value.ToString();
              string lon = page.geolocationGridView.Rows[i].Cells["Longitude"].Value.ToString();
              string alt = page.geolocationGridView.Rows[i].Cells["Altitude"].Value.ToString();
              if (lat == string.Empty)
                lat = "0.0";
              if (lon == string.Empty)
                lon = "0.0";
              if (alt == string.Empty)
                alt = "0.0";

              try
              {
                // Text that parses with the current culture is stored as a double. Otherwise the
                // text itself is kept. For example, "45.5" becomes 45.5, while "N45" stays the
                // string "N45".
                imageGeo.SetProperty("lat", Convert.ToDouble(lat));
              }
              catch (Exception)
              {
                imageGeo.SetProperty("lat", lat);
              }

              try
              {
                imageGeo.SetProperty("lon", Convert.ToDouble(lon));
              }
              catch (Exception)
              {
                imageGeo.SetProperty("lon", lon);
              }

              try
              {
                imageGeo.SetProperty("alt", Convert.ToDouble(alt));
              }
              catch (Exception)
              {
                imageGeo.SetProperty("alt", alt);
              }

              if (page.orientationCheckBox.Checked)
              {
                string omega = page.geolocationGridView.Rows[i].Cells["Omega"].Value.ToString();
                string phi = page.geolocationGridView.Rows[i].Cells["Phi"].Value.ToString();
                string kappa = page.geolocationGridView.Rows[i].Cells["Kappa"].Value.ToString();

                try
                {
                  imageGeo.SetProperty("omega", Convert.ToDouble(omega));
                }
                catch (Exception)
                {
                  imageGeo.SetProperty("omega", omega);
                }

                try
                {
                  imageGeo.SetProperty("phi", Convert.ToDouble(phi));
                }
                catch (Exception)
                {
                  imageGeo.SetProperty("phi", phi);
                }

                try
                {
                  imageGeo.SetProperty("kappa", Convert.ToDouble(kappa));
                }
                catch (Exception)
                {
                  imageGeo.SetProperty("kappa", kappa);
                }
              }

              // Entries are keyed by image ID, so a later row with the same ID replaces an earlier
              // one. The settings written below use the same set, so an image ID equal to a
              // setting name such as "Delimiter" is overwritten by that setting. Entries already
              // in the set are kept; rows only add or replace.
              pps.SetProperty(imageID, imageGeo);
            }
            catch (Exception) { /*None found*/ }
          }

          // If no delimiter button is checked, the stored Delimiter keeps its previous value.
          if (page.tabsRadioBtn.Checked)
            pps.SetProperty("Delimiter", "Tab");
          else if (page.commaRadioBtn.Checked)
            pps.SetProperty("Delimiter", "Comma");
          else if (page.semiColnRadioBtn.Checked)
            pps.SetProperty("Delimiter", "Semicolon");
          else if (page.spaceRadioBtn.Checked)
            pps.SetProperty("Delimiter", "Space");
          else if (page.spaceAndTabButton.Checked)
            pps.SetProperty("Delimiter", "Space and Tab");

          if (page.combineConsecutiveDelimiterCheckBox.Checked)
            pps.SetProperty("ConsecutiveDelimiter", true);
          else
            pps.SetProperty("ConsecutiveDelimiter", false);

          // When orientation is off, the stored omega, phi and kappa indexes keep their previous
          // values.
          if (page.orientationCheckBox.Checked)
          {
            pps.SetProperty("LoadOrientationInfo", true);
            pps.SetProperty("OmegaIndex", page.omegaTextBox.Text);
            pps.SetProperty("PhiIndex", page.phiTextBox.Text);
            pps.SetProperty("KappaIndex", page.kappaTextBox.Text);
          }
          else
            pps.SetProperty("LoadOrientationInfo", false);

          // Indexes are stored as text, which is what Show casts them back to.
          pps.SetProperty("ImageIDIndex", page.imageIDTextBox.Text);
          pps.SetProperty("LatitudeIndex", page.latitudeTextBox.Text);
          pps.SetProperty("LongitudeIndex", page.longitudeTextBox.Text);
          pps.SetProperty("AltitudeIndex", page.altitudeTextBox.Text);

          pps.SetProperty("ImportRow", page.startImportTextBox.Text);
        }
        catch (Exception) { /*None found*/ }

        uavUasBuilder.OrientationParameters = pps;
      }
      return true;
    }

    private void ValidateRasterType(RasterType pRasterType, RasterTypeAuxInputsPage page)
    {
      if (pRasterType == null || page == null || !IsUavUasBuilder(pRasterType))
        return;

      // NaN and -9999 mean "not found". Every check treats any value at or below -9999 as missing.
      double lat = Double.NaN, lon = Double.NaN, alt = -9999;
      double estHKBGH = 0.0;
      if (page.auxFlightHeightTextBox.Text.CompareTo("") != 0)
        estHKBGH = Convert.ToDouble(page.auxFlightHeightTextBox.Text);

      ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder uavUasBuilder =
        (ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder)pRasterType.RasterBuilder;

      // This is null when there is no input data source or no usable image file. In that case the
      // location and altitude warnings are skipped, and only the average-Z check runs.
      Geodatabase.IRasterDataset pFirstRasterDataset = FetchFirstDataset(uavUasBuilder);
      if (pFirstRasterDataset != null)
      {
        double latProj = Double.NaN, lonProj = Double.NaN, altProj = -9999;
        DataSourcesRaster.IUavUasBuilderHelper helper =
          (DataSourcesRaster.IUavUasBuilderHelper)uavUasBuilder;

        // The dataset's own location is queried, and the orientation parameters are read for the
        // entry that matches the dataset's file name.
        IPropertySet metadata = null;
        Geodatabase.IDataset dataset = (Geodatabase.IDataset)pFirstRasterDataset;
        string imageFilename = ((Geodatabase.IDatasetName)dataset.FullName).Name;
        helper.QueryGPSLocation(dataset, out latProj, out lonProj, out altProj);
        metadata = helper.GetOrientation(uavUasBuilder.OrientationParameters, imageFilename);
        if (metadata != null)
        {
          try
          {
            object val = metadata.GetProperty("lat");
            if (val is double)
              lat = (double)val;
            val = metadata.GetProperty("lon");
            if (val is double)
              lon = (double)val;

            val = metadata.GetProperty("alt");
            if (val is double)
              alt = (double)val;
          }
          catch(Exception) { /*None found*/ }
        }

        // Check for null values
        if (Double.IsNaN(latProj) || Double.IsNaN(lonProj))
        {
          if (Double.IsNaN(lat) || Double.IsNaN(lon))
          {
            MessageBox.Show("GPS Location missing. Please input a GPS/Orientation file.", "Warning!");
            // Returning here also skips the average-Z check below.
            return;
          }
        }

        // Altitude is missing only when all three sources lack it: the dataset's value is at or
        // below -9999, the estimated height is empty, zero or at or below -9999, and the table's
        // value is zero or at or below -9999. For example, -9999, an empty field and 0 give the
        // warning.
        if (altProj <= -9999)
        {
          if (estHKBGH <= -9999 || estHKBGH == 0)
          {
            if (alt <= -9999 || alt == 0)
            {
              //Raster Function will not be set.
              MessageBox.Show("The altitude parameter is missing. Please input the flight height above ground height.", "Warning!");
              return;
            }
          }
        }
      }

      // This reads the field rather than the parameter. Both callers pass m_RasterType.
      DataSourcesRaster.IGeometricFunctionArguments orthoParams =
        ((DataSourcesRaster.IRasterTypeProperties)m_RasterType).OrthorectificationParameters;
      if (orthoParams == null)
        return;

      DataSourcesRaster.IRasterFunctionArguments orthoParams1 = (DataSourcesRaster.IRasterFunctionArguments)orthoParams;
      object zDem = null;
      try
      {
        // GetValue throws when the argument is absent, and zDem stays null.
        zDem = orthoParams1.GetValue("AverageZDEM");
      }
      catch (Exception) { /*None found*/ }

      IPropertySet pPropset = m_RasterType.Parameters;
      bool isConstantZChecked = false;
      if (pPropset != null)
      {
        try
        {
          object val = pPropset.GetProperty("IsConstantZChecked");
          if (val is bool)
            isConstantZChecked = (bool)val;
        }
        catch (Exception) { /*None found*/ }
      }

      IPropertySet pPropset1 = uavUasBuilder.OrientationParameters;
      bool isAltitudeFlightHeight = false;
      if (pPropset1 != null)
      {
        try
        {
          object val = pPropset1.GetProperty("IsAltitudeFlightHeight");
          if (val is bool)
            isAltitudeFlightHeight = (bool)val;
        }
        catch (Exception) { /*None found*/ }
      }
      // The warning applies only when constant Z is 0, altitude is used as flight height, there is
      // neither a DEM nor an AverageZDEM value, and constant Z is not checked.
      if ((orthoParams.ConstantZ == 0 && isAltitudeFlightHeight == true) &&
        (orthoParams.DEM == null && zDem == null) &&
        isConstantZChecked == false)
      {
        if (estHKBGH == 0 || estHKBGH <= -9999)
        {
          MessageBox.Show("Please specify the estimated flight height for calculating average Z.", "Warning!");
          return;
        }
      }
    }

    private bool IsApplanixBuilder(ESRI.ArcGIS.DataSourcesRaster.RasterType pRasterType)
    {
      IRasterBuilder rasterBuilder = pRasterType.RasterBuilder;
      if (rasterBuilder == null)
        return false;
      try
      {
        // Casting a COM object to an interface queries for that interface, and it throws when the
        // interface is not supported. pRasterType itself must not be null, because only the cast
        // is guarded.
        ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder appBuilder = (ESRI.ArcGIS.DataSourcesRaster.IApplanixBuilder)rasterBuilder;
      }
      catch
      {
        return false;
      }
      return true;
    }

    private bool IsMatchATBuilder(RasterType pRasterType)
    {
      IRasterBuilder rasterBuilder = pRasterType.RasterBuilder;
      if (rasterBuilder == null)
        return false;
      try
      {
        ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder matchATBuilder = (ESRI.ArcGIS.DataSourcesRaster.IMatchATBuilder)rasterBuilder;
      }
      catch
      {
        return false;
      }
      return true;
    }

    private bool IsISATBuilder(RasterType pRasterType)
    {
      IRasterBuilder rasterBuilder = pRasterType.RasterBuilder;
      if (rasterBuilder == null)
        return false;
      try
      {
        ESRI.ArcGIS.DataSourcesRaster.IISATBuilder isatBuilder = (ESRI.ArcGIS.DataSourcesRaster.IISATBuilder)rasterBuilder;
      }
      catch
      {
        return false;
      }
      return true;
    }

    private bool IsUavUasBuilder(RasterType pRasterType)
    {
      IRasterBuilder rasterBuilder = pRasterType.RasterBuilder;
      if (rasterBuilder == null)
        return false;
      try
      {
        ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder uavUasBuilder = (ESRI.ArcGIS.DataSourcesRaster.IUavUasBuilder)rasterBuilder;
      }
      catch
      {
        return false;
      }
      return true;
    }

    private Geodatabase.IRasterDataset FetchFirstDataset(DataSourcesRaster.IUavUasBuilder uavUasBuilder)
    {
      if (uavUasBuilder == null)
        return null;
      // An empty or whitespace-only path, or one that is no existing file or folder (several
      // paths, a missing file), means no dataset.
      if (string.IsNullOrEmpty(m_InputDataSource) ||
          string.IsNullOrWhiteSpace(m_InputDataSource) ||
          !(System.IO.File.Exists(m_InputDataSource) || System.IO.Directory.Exists(m_InputDataSource)))
        return null;
      DataSourcesRaster.IUavUasBuilderHelper helper =
          (DataSourcesRaster.IUavUasBuilderHelper)uavUasBuilder;

      // Determine the first raster dataset: from dir/file/workspace
      string imageFilename = m_InputDataSource;
      // The path exists (checked above), so GetAttributes does not throw here.
      System.IO.FileAttributes attributes = System.IO.File.GetAttributes(m_InputDataSource);
      bool isDir = false;

      if ((attributes & System.IO.FileAttributes.Directory) ==
                          System.IO.FileAttributes.Directory)
      {
        isDir = true;
      }

      if (isDir)
      {
        DataSourcesRaster.IFileCrawler fileCrawler = new DataSourcesRaster.FileCrawlerClass();
        fileCrawler.Path = m_InputDataSource;
        // Only the top level of the folder is searched.
        fileCrawler.Recurse = false;

        DataSourcesRaster.IDataSourceCrawler dataSourceCrawler = (DataSourcesRaster.IDataSourceCrawler)fileCrawler;
        dataSourceCrawler.Filter = "*.*";
        ESRI.ArcGIS.esriSystem.IEnumVariantSimple crawlerEnumVar = dataSourceCrawler.Crawl(null);
        object var = null;
        // The loop ends at the first item that is not a string. The first file the helper accepts
        // is used.
        while ((var = crawlerEnumVar.Next()) != null && var is string)
        {
          if (helper.IsUavUasFile((string)var))
          {
            imageFilename = (string)var;
            break;
          }
        }
      }

      // If no file was accepted, imageFilename is still the folder, and there is no dataset to
      // open.
      isDir = false;
      if ((System.IO.File.GetAttributes(imageFilename) &
        System.IO.FileAttributes.Directory) == System.IO.FileAttributes.Directory)
      {
        isDir = true;
      }

      // Path is still a directory, so there is no dataset to open
      if (isDir)
      {
        return null;
      }

      // The workspace is the folder that holds the image. For example, "flight\img001.jpg" opens
      // workspace "flight" and dataset "img001.jpg".
      string workspaceDirectory = System.IO.Path.GetDirectoryName(imageFilename);

      Geodatabase.IWorkspaceFactory workspaceFactory = new DataSourcesRaster.RasterWorkspaceFactoryClass();
      if (workspaceFactory != null)
      {
        Geodatabase.IWorkspace workspace = workspaceFactory.OpenFromFile(workspaceDirectory, 0);
        if (workspace != null)
        {
          DataSourcesRaster.IRasterWorkspace rasterWorkspace = (DataSourcesRaster.IRasterWorkspace)workspace;
          string rasterDatasetName = System.IO.Path.GetFileName(imageFilename);
          return rasterWorkspace.OpenRasterDataset(rasterDatasetName);
        }
      }
      return null;
    }

    #endregion
  }
}
