/*
 * Edits a raster type's processing parameters through a COM property page. A Windows Forms page
 * object owns the controls, the dirty flag and a shared raster type reference. The host passes its
 * selection through Applies and SetObjects, which keep the RasterType and an optional parameter
 * set. Show first enables group boxes from the raster function variables of the enabled item
 * templates (PopulateUI), then fills the controls from the type's Parameters, falling back to
 * DefaultParameters (SetDefaultProperties). When the page is dirty, Apply and Hide read the
 * controls back into a property set, rewrite band variables through SetBandOrder and store
 * orthorectification arguments on the type.
 */
using System;
using esriCATIDs;
using System.Collections.Generic;

using ESRI.ArcGIS.DataSourcesRaster;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using ESRI.ArcGIS.Framework;
using ESRI.ArcGIS.MosaicDatasetUI.Resources;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.Catalog;
using ESRI.ArcGIS.CatalogUI;
using ESRI.ArcGIS.Carto;


namespace ESRI.ArcGIS.MosaicDatasetUI
{
  /// <summary>
  /// COM-visible property page class. Its registration hooks pass the registry key on to
  /// RasterTypePropertyPages, and its interface members drive one RasterTypePropertiesPage form.
  /// </summary>
  [Guid("FD8655E8-1605-46c4-9587-35C256AB7BDE")]
  public class RasterTypePropertiesClass : IComPropertyPage
  {
    #region COM Registration Function(s)
    /// <summary>
    /// Runs when the assembly is registered for COM interop. The registry key it receives is
    /// forwarded unchanged.
    /// </summary>
    [ComRegisterFunction()]
      static void RegisterFunction(string regKey)
    {
        RasterTypePropertyPages.Register(regKey);
        }

    /// <summary>
    /// Unregistration counterpart of RegisterFunction, forwarding the same kind of key to
    /// RasterTypePropertyPages.Unregister.
    /// </summary>
    [ComUnregisterFunction()]
    static void UnregisterFunction(string regKey)
    {
        RasterTypePropertyPages.Unregister(regKey);
    }

    #endregion

    #region Class Data

    /// <summary>
    /// The form holding every control this class reads and writes, created together with this
    /// object. Deactivate disposes it, and nothing in this class creates a new one afterwards.
    /// </summary>
    private RasterTypePropertiesPage m_RasterTypePropertiesPage = new RasterTypePropertiesPage();
    /// <summary>
    /// Receives whatever the host assigns through Priority. The Priority getter does not read it
    /// and reports a fixed 9 instead.
    /// </summary>
    private int m_Priority;
    /// <summary>
    /// Raster type being edited. Applies or SetObjects sets it, and Deactivate releases and clears
    /// it. Apply, Hide and the populate steps in Show do nothing while it is null.
    /// </summary>
    private ESRI.ArcGIS.DataSourcesRaster.RasterType m_RasterType = null;
    public char m_NumDelim = ' ';
    /// <summary>
    /// Property set picked out of the SetObjects selection. PopulateUI and SetDefaultProperties
    /// read "BandDefinitionKeyword" from it. If it was never set, the call throws inside their try
    /// blocks and the keyword stays "".
    /// </summary>
    private ESRI.ArcGIS.esriSystem.IPropertySet m_ipParameters = null;
    /// <summary>
    /// Latches to true. Show re-reads the read-only flag only while this is still false, so once a
    /// page has been locked it stays locked.
    /// </summary>
    private bool m_readOnly = false;

    #endregion

    #region IComPropertyPage Members

    /// <summary>
    /// Hands the host the form's window handle as an int. Reading Handle creates the window if it
    /// does not exist yet.
    /// </summary>
    int IComPropertyPage.Activate()
    {
        return (m_RasterTypePropertiesPage.Handle.ToInt32());
    }
    
    /// <summary>
    /// Reports whether the selection contains a RasterType. As a side effect it stores the last
    /// RasterType found in m_RasterType. A null or empty set returns false without touching that
    /// field.
    /// </summary>
    bool IComPropertyPage.Applies(ESRI.ArcGIS.esriSystem.ISet objects)
    {
      bool retVal = false;

      if (objects == null || objects.Count == 0)
        return retVal;

      // Rewinds the enumerator so the scan starts at the first element, even if the set was
      // enumerated earlier.
      objects.Reset();

      object obj = null;
      while ((obj = objects.Next()) != null)
      {

          if (obj is ESRI.ArcGIS.DataSourcesRaster.RasterType)
          {
              m_RasterType = (RasterType)obj;
              IRasterTypeProperties rtProps = (IRasterTypeProperties)m_RasterType;
              retVal = true;
          }
          else
          {
              // Objects that are not raster types have their runtime callable wrapper released
              // immediately, because this page keeps no reference to them.
              if (System.Runtime.InteropServices.Marshal.IsComObject(obj))

                  System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
          }
      }

      return retVal;


    }

    void IComPropertyPage.Apply()
    {
      if (m_RasterType == null)
        return;
      //update if dirty flaf is set
      if (m_RasterTypePropertiesPage.m_dirtyFlag)
      { 
          // Fresh set collecting every value written in this method. It becomes the raster type's
          // whole Parameters at the end.
          PropertySet propSet = new PropertySetClass();
          // bands
          if (m_RasterTypePropertiesPage.bandCombo.Enabled)
          {
              // Trimmed band text such as "3 2 1" goes to SetBandOrder, which rewrites the band
              // variables of the enabled item templates. An empty string is passed through as
              // well.
              string bandCombinationOrder = m_RasterTypePropertiesPage.bandCombo.Text.Trim();
              SetBandOrder(m_RasterType, bandCombinationOrder);
          }
          // stretches
          if (m_RasterTypePropertiesPage.stretchGroupBox.Enabled)
          { 

              // Maps the combo's display text to the stretch enum. Text matching none of the four
              // labels leaves the zero value of esriRasterStretchType from the default
              // constructor.
              string stretchMethodStr = m_RasterTypePropertiesPage.stretchMethod.SelectedValue.ToString();
              esriRasterStretchType stretchType = new esriRasterStretchType();
              if (stretchMethodStr.CompareTo("None") == 0)
              {
                  stretchType = esriRasterStretchType.esriRasterStretchNone;
              }
              if (stretchMethodStr.CompareTo("Minimum-Maximum") == 0)
              {
                  stretchType = esriRasterStretchType.esriRasterStretchMinimumMaximum;
              }
              if (stretchMethodStr.CompareTo("Standard Deviations") == 0)
              {
                  stretchType = esriRasterStretchType.esriRasterStretchStandardDeviation;
              }
              if (stretchMethodStr.CompareTo("Percent Clip") == 0)
              {
                  stretchType = esriRasterStretchType.esriRasterStretchPercentMinimumMaximum;
              }
              propSet.SetProperty("StretchType", stretchType);
              propSet.SetProperty("EstimateStatsHistogram", System.Convert.ToBoolean(m_RasterTypePropertiesPage.estimateStatsCheckBox.Checked));
              // "Auto-Per Band" turns gamma on and asks for it to be computed, so no Gamma array
              // is written in this case.
              if (m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue.ToString().CompareTo("Auto-Per Band") == 0)
              {
                  propSet.SetProperty("UseGamma", true);
                  propSet.SetProperty("ComputeGamma", true);
              }
              // "User Defined" writes a one-element gamma array. An empty box becomes 1, giving
              // [1.0], and "2.2" gives [2.2]. Non-numeric text throws a FormatException here,
              // before Parameters is replaced.
              if (m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue.ToString().CompareTo("User Defined") == 0)
              {
                  string strGamma = m_RasterTypePropertiesPage.gamma.Text;
                  IDoubleArray gamma = new DoubleArrayClass();
                  if (strGamma == "")
                      strGamma = "1";

                  double dblGamma = System.Convert.ToDouble(strGamma);
                  gamma.Add(dblGamma);

                  propSet.SetProperty("UseGamma", true);
                  propSet.SetProperty("ComputeGamma", false);
                  propSet.SetProperty("Gamma", gamma);
              }
              // The deviation count is saved only while its textbox is enabled, which the populate
              // code ties to the Standard Deviations stretch.
              if (m_RasterTypePropertiesPage.numberOfStandardDeviations.Enabled)
              {
                  string strNumStdDev = m_RasterTypePropertiesPage.numberOfStandardDeviations.Text;
                  propSet.SetProperty("NumberOfStandardDeviation", System.Convert.ToDouble(strNumStdDev));
              }
              // Min and Max are both gated on minVal being enabled. maxVal is read under the same
              // condition, whatever its own state.
              if (m_RasterTypePropertiesPage.minVal.Enabled)
              { 
                string strMinVal = m_RasterTypePropertiesPage.minVal.Text;
                string strMaxVal = m_RasterTypePropertiesPage.maxVal.Text;
                propSet.SetProperty("Min", System.Convert.ToDouble(strMinVal));
                propSet.SetProperty("Max", System.Convert.ToDouble(strMaxVal));
              }

              // Percent clip bounds are saved only while the minimum percent box is enabled. The
              // maximum percent box is read under that same condition.
              if (m_RasterTypePropertiesPage.percentClipMinVal.Enabled)
              { 
                string strPercentClipMinVal = m_RasterTypePropertiesPage.percentClipMinVal.Text;
                string strPercentClipMaxVal = m_RasterTypePropertiesPage.percentClipMaxVal.Text;
                propSet.SetProperty("MinPercent", System.Convert.ToDouble(strPercentClipMinVal));
                propSet.SetProperty("MaxPercent", System.Convert.ToDouble(strPercentClipMaxVal));
              }
          }

          //pansharpen values
          if (m_RasterTypePropertiesPage.pansharpenGroupBox.Enabled)
          { 
          string sMethod = m_RasterTypePropertiesPage.pansharpenMethod.SelectedValue.ToString();
          string sRFT = m_RasterTypePropertiesPage.kernelMethod.SelectedValue.ToString();
          string sWeights = m_RasterTypePropertiesPage.bandWeights.Text;
          IDoubleArray dArrayOfWeights = new DoubleArrayClass();
          // An empty weights box saves an empty array. Otherwise each separated piece is parsed in
          // order, so "0.3 0.3 0.4" yields [0.3, 0.3, 0.4].
          if (sWeights != "")
          {
              string[] strings = sWeights.Split(m_NumDelim);
              foreach (string str in strings)
              {
                  double dbl = System.Convert.ToDouble(str);
                  dArrayOfWeights.Add(dbl);
              }
          }
          
          // Unmatched method text falls back to the Esri pansharpening type.
          esriPansharpeningType method = esriPansharpeningType.esriPansharpeningESRI;
          if (sMethod.CompareTo("Brovey") == 0)
              method = esriPansharpeningType.esriPansharpeningBrovey;
          else if (sMethod.CompareTo("Esri") == 0)
              method = esriPansharpeningType.esriPansharpeningESRI;
          else if (sMethod.CompareTo("Mean") == 0)
              method = esriPansharpeningType.esriPansharpeningMean;
          else if (sMethod.CompareTo("IHS") == 0)
              method = esriPansharpeningType.esriPansharpeningIHS;
          else if (sMethod.CompareTo("Gram-Schmidt") == 0)
              method = esriPansharpeningType.esriPansharpeningGramSchmidt;
          // Unmatched kernel text falls back to Sharpen. "None" selects no filter.
          esriRasterFilterTypeEnum rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen;
          if (sRFT.CompareTo("Sharpen") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen;
          else if (sRFT.CompareTo("Sharpen More") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen2;
          else if (sRFT.CompareTo("None") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterNone;
          propSet.SetProperty("Weights", dArrayOfWeights);
          propSet.SetProperty("PansharpeningType", method);
         
          // Type is written only when PopulateUI found a convolution function in an item template
          // (m_setConvolutionTypeFlag). If reading the flag throws, the catch writes Type anyway.
          try
          {
              if (m_RasterTypePropertiesPage.m_setConvolutionTypeFlag)
                  // Some users have moved backward, such that they can read
                  // the saved properties, but not the function arguments.
                  propSet.SetProperty("Type", rft);
          }
          catch (Exception ex)
          {
              propSet.SetProperty("Type", rft);
          }
          // The infrared checkbox state is always saved while the pansharpen group is enabled.
          propSet.SetProperty("UseFourthBandOfMSAsIR", System.Convert.ToBoolean(m_RasterTypePropertiesPage.infraredImage.Checked));
          }

          //orthorectification
          if (m_RasterTypePropertiesPage.orthoGroupBox.Enabled)
          {
              
              // Orthorectification arguments come from the form's raster type reference, which
              // SetObjects and Show point at the same object as m_RasterType. A default argument
              // object is made when none exists. Everything below edits this object, and it is
              // written back to the raster type after the DEM handling.
              IGeometricFunctionArguments pGFArgs = ((IRasterTypeProperties)m_RasterTypePropertiesPage.m_RasterType).OrthorectificationParameters;
              if (pGFArgs == null)
              { 
                  pGFArgs = new GeometricFunctionArgumentsClass();
              }

              // Elevation keys go into the same new set that is saved to Parameters below.
              PropertySet proSet = propSet;
              if (proSet == null)
              {
                  proSet = new PropertySetClass();
              }

              // Fixed elevation is saved only for non-empty text. A parse failure is swallowed,
              // leaving the arguments' ConstantZ and the set untouched.
              if (m_RasterTypePropertiesPage.fixedElevation.Checked)
              {
                  try
                  {
                  if (m_RasterTypePropertiesPage.fixedZ.Text.CompareTo("") != 0)
                  {
                      pGFArgs.ConstantZ = System.Convert.ToDouble(m_RasterTypePropertiesPage.fixedZ.Text);
                      proSet.SetProperty("ConstantZ", pGFArgs.ConstantZ);
                      proSet.SetProperty("IsConstantZChecked", true);
                  }
                  }
                  catch (Exception exception)
                  {
                  }
              }
              // Geoid correction is written either way, as true or false, so the saved set always
              // carries CorrectGeoid after this step.
              if (m_RasterTypePropertiesPage.applyGeoidCorrection.Checked &&
                  pGFArgs != null)
              {
                  pGFArgs.CorrectGeoid = true;
                  proSet.SetProperty("CorrectGeoid", pGFArgs.CorrectGeoid);
              }
              else if (pGFArgs != null)
              {
                  pGFArgs.CorrectGeoid = false;
                  proSet.SetProperty("CorrectGeoid", pGFArgs.CorrectGeoid);
              }

              // An empty offset or scale box leaves the arguments' existing ZOffset or ZFactor as
              // it is and writes no key for it.
              if (m_RasterTypePropertiesPage.terrainOffset1.Text.CompareTo("") != 0)
              {
                  pGFArgs.ZOffset = System.Convert.ToDouble(m_RasterTypePropertiesPage.terrainOffset1.Text); 
                  proSet.SetProperty("ZOffset", pGFArgs.ZOffset); 
              }
              if (m_RasterTypePropertiesPage.terrainScale.Text.CompareTo("") != 0)
              {
                  pGFArgs.ZFactor = System.Convert.ToDouble(m_RasterTypePropertiesPage.terrainScale.Text); 
                  proSet.SetProperty("ZFactor", pGFArgs.ZFactor); 
              }
              // Any failure while opening a DEM is swallowed here, so the orthorectification
              // arguments are still stored on the raster type with whatever was set before the
              // failure.
              try
              {
                  //DEM
                  object obj = null; 
                  // Whether GetProperty returns null or throws for the missing key, obj ends up
                  // null.
                  try{obj = proSet.GetProperty("DEM");
                  }catch (Exception e) { }                   
                  // The DEM path is used only when the path is non-empty and demLabel is checked.
                  // Otherwise the average-Z branch runs and the DEM is cleared.
                  if (m_RasterTypePropertiesPage.demMethod.Text.CompareTo("") != 0 && 
                      m_RasterTypePropertiesPage.demLabel.Checked)
                  {
                      
                      // The DEM is reopened when the arguments or the new set lack one, so the
                      // selected path is written to the new set.
                      if (pGFArgs.DEM == null || obj == null)
                      {
                          // A path such as "C:\dem\elev.tif" splits into the workspace folder
                          // "C:\dem" and the dataset name "elev.tif". The raster workspace factory
                          // opens the folder, and the dataset is opened by name. An open failure
                          // throws to the outer catch.
                          string folder = System.IO.Path.GetDirectoryName(m_RasterTypePropertiesPage.demMethod.Text);
                          IWorkspaceFactory wsFact = new RasterWorkspaceFactoryClass();

                          if (wsFact != null)
                          {
                              IWorkspace ws = wsFact.OpenFromFile(folder, 0);
                              if (ws != null)
                              {
                                  IRasterWorkspace rasterWS = (IRasterWorkspace)ws;
                                  string name = System.IO.Path.GetFileName(m_RasterTypePropertiesPage.demMethod.Text);
                                  
                                  IDataset rasterDS = (IDataset)rasterWS.OpenRasterDataset(name);
                                  // The arguments receive the dataset's name object, while the set
                                  // keeps the plain path text so the form can show it again.
                                  pGFArgs.DEM = rasterDS.FullName;
                                  proSet.SetProperty("DEM", m_RasterTypePropertiesPage.demMethod.Text);
                              }
                          }
                      }

                      ((IRasterFunctionArguments)pGFArgs).PutValue("AverageZDEM", null);
                      // Choosing a DEM clears any average-Z DEM in both the arguments and the set,
                      // so the two elevation sources never coexist after Apply.
                      proSet.SetProperty("AverageZDEM", "");
                  }
                  else
                  {
                      IRasterFunctionArguments pRFArgs = (IRasterFunctionArguments)pGFArgs;
                  
                      try
                      {
                          propSet.GetProperty("AverageZDEM");
                      }
                      catch (Exception ex)
                      { }
                      // The average-Z DEM is taken only when its path box is non-empty and
                      // averageFromDEM is checked. Otherwise nothing is written for it here.
                      if (m_RasterTypePropertiesPage.averagefromdemtextbox.Text.CompareTo("") != 0 && 
                          m_RasterTypePropertiesPage.averageFromDEM.Checked)
                      {
                          object averageZDem = null;

                          try
                          {
                              // A missing AverageZDEM argument may throw. The catch leaves
                              // averageZDem null so the dataset is opened from the path.
                              averageZDem = pRFArgs.GetValue("AverageZDEM");
                          }
                          catch (Exception ex)
                          { }
                          // An existing average-Z DEM is kept, so a new path takes effect only
                          // once none is set.
                          if (averageZDem == null)
                          {
                              string folder = System.IO.Path.GetDirectoryName(m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                              IWorkspaceFactory wsFact = new RasterWorkspaceFactoryClass();

                              if (wsFact != null)
                              {
                                  IWorkspace ws = wsFact.OpenFromFile(folder, 0);
                                  if (ws != null)
                                  {
                                      IRasterWorkspace rasterWS = (IRasterWorkspace)ws;
                                      string name = System.IO.Path.GetFileName(m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                                      IDataset rasterDS = (IDataset)rasterWS.OpenRasterDataset(name);
                                      pRFArgs.PutValue("AverageZDEM", rasterDS.FullName);
                                      propSet.SetProperty("AverageZDEM", m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                                  }
                              }
                          }
                          else
                          {
                              // When an average-Z DEM already exists, the arguments keep the
                              // earlier dataset, while the set records the textbox path as
                              // currently typed.
                              pRFArgs.PutValue("AverageZDEM", averageZDem);
                              propSet.SetProperty("AverageZDEM", m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                          }
                      }
                      // Outside the DEM branch, the DEM is always cleared in both places, so only
                      // fixed elevation or the average-Z DEM can remain.
                      pGFArgs.DEM = null;
                      propSet.SetProperty("DEM", "");                  
                  }
              }
              catch (Exception ex)
              { }
              
              ((IRasterTypeProperties)m_RasterType).OrthorectificationParameters = pGFArgs;
          }
          ((IRasterType)m_RasterType).Parameters  = propSet;
          // Cleared only after Parameters is stored. A throw anywhere above leaves the page dirty.
          m_RasterTypePropertiesPage.SetPageDirty(false);
      }
      // The form gets the raster type reference even when nothing was dirty, so its handlers act
      // on the same object.
      m_RasterTypePropertiesPage.m_RasterType = m_RasterType;
    }

    /// <summary>
    /// Only clears the dirty flag. The control values stay as typed, and the raster type is not
    /// changed.
    /// </summary>
    void IComPropertyPage.Cancel()
    {
      m_RasterTypePropertiesPage.SetPageDirty (false);

    }

    /// <summary>
    /// Releases the COM wrapper of the raster type and disposes the form. Any later call that
    /// reaches the form or a released wrapper would throw.
    /// </summary>
    void IComPropertyPage.Deactivate()
    {
      if (m_RasterType != null)
      {
        if (System.Runtime.InteropServices.Marshal.IsComObject(m_RasterType))
          System.Runtime.InteropServices.Marshal.ReleaseComObject(m_RasterType);
      }
      m_RasterType = null;
      m_RasterTypePropertiesPage.Dispose();
    
    }

    /// <summary>
    /// Size is reported from the form, so the host lays out the page at the form's designed height
    /// and width.
    /// </summary>
    int IComPropertyPage.Height
    {
      get 
      {
        return (m_RasterTypePropertiesPage.Height);
      }
    }

    /// <summary>
    /// No help file is offered. get_HelpContextID likewise returns 0 for every control.
    /// </summary>
    string IComPropertyPage.HelpFile
    {
      get 
      {
        return (string.Empty); 
      }
    }
    /// <summary>
    /// Returns true when the function template contains at least one ExtractBandFunction. Hide uses
    /// it to avoid wrapping a template in a second extract-band step.
    /// </summary>
    private bool DoesExtractBandsExist(IRasterFunctionTemplate rasterFunctionTemplate)
    {
        IRasterFunctionTemplate2 theRFT2 = rasterFunctionTemplate as IRasterFunctionTemplate2;

        UID theUID = new UIDClass();
        // The UID is given a ProgID string rather than a GUID. FindMemberFunctionsByCLSID then
        // searches the template's function chain for that class.
        theUID.Value = "esriDataSourcesRaster.ExtractBandFunction";

        IArray theFunctions = theRFT2.FindMemberFunctionsByCLSID(theUID);

        if (theFunctions == null)
            return false;

        if (theFunctions.Count <= 0)
            return false;

        return true;
    }

    /// <summary>
    /// Commits like Apply, with three differences. It starts from the raster type's current
    /// Parameters, so keys not written here survive. It inserts an extract-band function where
    /// templates lack one before setting band order. It picks stretch Min/Max by stretch type
    /// rather than by control state.
    /// </summary>
    void IComPropertyPage.Hide()
    {
      if (m_RasterType == null)
        return;

      if (m_RasterTypePropertiesPage.m_dirtyFlag)
      {
        // A null Parameters is replaced by an empty set so the writes below have a target.
        PropertySet proSet = (PropertySet)m_RasterType.Parameters;
        if (proSet == null)
        {
          proSet = new PropertySetClass();
        }

        if (m_RasterTypePropertiesPage.bandCombo.Enabled)
        {
          string bandOrder = m_RasterTypePropertiesPage.bandCombo.Text.Trim();
          IItemTemplateArray itemTemplateArray = m_RasterType.ItemTemplates;
          // Band order is applied only when the text is non-empty. An empty band box leaves the
          // templates and existing band variables unchanged here.
          if (itemTemplateArray != null && bandOrder != "")
          {
            for (int i = 0; i < itemTemplateArray.Count; i++)
            {
              IItemTemplate itemTemplate = itemTemplateArray.get_Element(i);
              if (itemTemplate.Enabled)
              {
                // Three band variables are created with no value and attached under the names
                // SetBandOrder later searches for: BandIDs, BandWavelengths and BandNames.
                IRasterFunctionVariable rfv1 = new RasterFunctionVariableClass();
                rfv1.Name = "BandIDs";
                rfv1.Value = null;
                IRasterFunctionVariable rfv2 = new RasterFunctionVariableClass();
                rfv2.Name = "BandWavelengths";
                rfv2.Value = null;
                IRasterFunctionVariable rfv3 = new RasterFunctionVariableClass();
                rfv3.Name = "BandNames";
                rfv3.Value = null;
                IRasterFunction exbf = new ExtractBandFunctionClass();
                IExtractBandFunctionArguments exbArgs = new ExtractBandFunctionArgumentsClass();
                IRasterFunctionArguments pRFArgs = (IRasterFunctionArguments)exbArgs;
                pRFArgs.PutValue("BandIDs", rfv1);
                pRFArgs.PutValue("BandWavelengths", rfv2);
                pRFArgs.PutValue("BandNames", rfv3);
                IRasterFunctionTemplate rasterFunctionTemplate = itemTemplate.RasterFunctionTemplate;
                // A template-less item gets a new template whose only step is the extract-band
                // function reading the dataset variable named "Dataset".
                if (rasterFunctionTemplate == null)
                {
                  IRasterFunctionVariable pRFV = new RasterFunctionVariableClass();
                  pRFV.Name = "Dataset";
                  pRFV.IsDataset = true;
                  exbArgs.Raster = pRFV;
                  rasterFunctionTemplate = new RasterFunctionTemplateClass();
                  rasterFunctionTemplate.Function = exbf;
                  rasterFunctionTemplate.Arguments = exbArgs;
                  itemTemplate.RasterFunctionTemplate = rasterFunctionTemplate;

                }
                else
                {
                  // An existing chain without an extract-band step becomes the raster input of a
                  // new extract-band template, so the chain runs first and bands are picked from
                  // its output. Chains that already extract bands are left alone.
                  if (!DoesExtractBandsExist(rasterFunctionTemplate))
                  {
                    exbArgs.Raster = rasterFunctionTemplate;
                    rasterFunctionTemplate = new RasterFunctionTemplateClass();
                    rasterFunctionTemplate.Function = exbf;
                    rasterFunctionTemplate.Arguments = exbArgs;
                    itemTemplate.RasterFunctionTemplate = rasterFunctionTemplate;
                  }
                  
                }

              }
            }
            // Runs after the templates have band variables, so SetBandOrder can fill BandIDs,
            // BandWavelengths or BandNames.
            SetBandOrder(m_RasterType, bandOrder);
          }
        }
        // Stretch keys are written on top of the existing set. Values for other stretch types that
        // were saved earlier stay in it.
        if (m_RasterTypePropertiesPage.stretchGroupBox.Enabled)
        { 
          string stretchMethodStr = m_RasterTypePropertiesPage.stretchMethod.SelectedValue.ToString();
          esriRasterStretchType stretchType = new esriRasterStretchType();
          if (stretchMethodStr.CompareTo("None") == 0)
          {
              stretchType = esriRasterStretchType.esriRasterStretchNone;
          }
          if (stretchMethodStr.CompareTo("Minimum-Maximum") == 0)
          {
              stretchType = esriRasterStretchType.esriRasterStretchMinimumMaximum;
          }
          if (stretchMethodStr.CompareTo("Standard Deviations") == 0)
          {
              stretchType = esriRasterStretchType.esriRasterStretchStandardDeviation;
          }
          if (stretchMethodStr.CompareTo("Percent Clip") == 0)
          {
              stretchType = esriRasterStretchType.esriRasterStretchPercentMinimumMaximum;
          }
          proSet.SetProperty("StretchType", stretchType);
          proSet.SetProperty("EstimateStatsHistogram", System.Convert.ToBoolean(m_RasterTypePropertiesPage.estimateStatsCheckBox.Checked));
          
          if (m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue.ToString().CompareTo("Auto-Per Band") == 0)
          {
              proSet.SetProperty("ComputeGamma", true);
              proSet.SetProperty("UseGamma", true);
          }
          if (m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue.ToString().CompareTo("User Defined") == 0)
          {
              string strGamma = m_RasterTypePropertiesPage.gamma.Text;
              IDoubleArray gamma = new DoubleArrayClass();
              if (strGamma == "")
                  strGamma = "1";

              double dblGamma = System.Convert.ToDouble(strGamma);
              gamma.Add(dblGamma);

              proSet.SetProperty("UseGamma", true);
              proSet.SetProperty("ComputeGamma", false);
              proSet.SetProperty("Gamma", gamma);
          }
          if (m_RasterTypePropertiesPage.numberOfStandardDeviations.Enabled)
          {
              string strNumStdDev = m_RasterTypePropertiesPage.numberOfStandardDeviations.Text;
              proSet.SetProperty("NumberOfStandardDeviation", System.Convert.ToDouble(strNumStdDev));
          }

          // Min and Max are saved only for the Minimum-Maximum stretch. A parse failure is
          // swallowed, leaving any previously saved Min/Max untouched.
          try
          {
              if (stretchType == esriRasterStretchType.esriRasterStretchMinimumMaximum)
              {
                  string strMinVal = m_RasterTypePropertiesPage.minVal.Text;
                  string strMaxVal = m_RasterTypePropertiesPage.maxVal.Text;
                  proSet.SetProperty("Min", System.Convert.ToDouble(strMinVal));
                  proSet.SetProperty("Max", System.Convert.ToDouble(strMaxVal));
              }
          }
          catch (Exception e)
          {
          }

          try
          {
              if (stretchType == esriRasterStretchType.esriRasterStretchPercentMinimumMaximum)
              {
                  string strPercentClipMinVal = m_RasterTypePropertiesPage.percentClipMinVal.Text;
                  string strPercentClipMaxVal = m_RasterTypePropertiesPage.percentClipMaxVal.Text;
                  string minVal = m_RasterTypePropertiesPage.minVal.Text;
                  string maxVal = m_RasterTypePropertiesPage.maxVal.Text;

                  proSet.SetProperty("Min", System.Convert.ToDouble(minVal));
                  proSet.SetProperty("Max", System.Convert.ToDouble(maxVal));
                  proSet.SetProperty("MinPercent", System.Convert.ToDouble(strPercentClipMinVal));
                  proSet.SetProperty("MaxPercent", System.Convert.ToDouble(strPercentClipMaxVal));
              }
          }
          catch (Exception e)
          {
          }
        }

        //pansharpen values
        if(m_RasterTypePropertiesPage.pansharpenGroupBox.Enabled)
        {
          // Same parsing and enum mapping as in Apply, but written into the existing set.
          string sMethod = m_RasterTypePropertiesPage.pansharpenMethod.SelectedValue.ToString();
          string sRFT = m_RasterTypePropertiesPage.kernelMethod.SelectedValue.ToString();
          string sWeights = m_RasterTypePropertiesPage.bandWeights.Text;
          IDoubleArray dArrayOfWeights = new DoubleArrayClass();
          if (sWeights != "")
          {
              string[] strings = sWeights.Split(m_NumDelim);
              foreach (string str in strings)
              {
                  double dbl = System.Convert.ToDouble(str);
                  dArrayOfWeights.Add(dbl);
              }
          }
          
          esriPansharpeningType method = esriPansharpeningType.esriPansharpeningESRI;
          if (sMethod.CompareTo("Brovey") == 0)
              method = esriPansharpeningType.esriPansharpeningBrovey;
          else if (sMethod.CompareTo("Esri") == 0)
              method = esriPansharpeningType.esriPansharpeningESRI;
          else if (sMethod.CompareTo("Mean") == 0)
              method = esriPansharpeningType.esriPansharpeningMean;
          else if (sMethod.CompareTo("IHS") == 0)
              method = esriPansharpeningType.esriPansharpeningIHS;
          else if (sMethod.CompareTo("Gram-Schmidt") == 0)
              method = esriPansharpeningType.esriPansharpeningGramSchmidt;
          esriRasterFilterTypeEnum rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen;
          if (sRFT.CompareTo("Sharpen") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen;
          else if (sRFT.CompareTo("Sharpen More") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterSharpen2;
          else if (sRFT.CompareTo("None") == 0)
              rft = esriRasterFilterTypeEnum.esriRasterFilterNone;
          proSet.SetProperty("Weights", dArrayOfWeights);
          proSet.SetProperty("PansharpeningType", method);
         
          try
          {
              if (m_RasterTypePropertiesPage.m_setConvolutionTypeFlag)
                  // Some users have moved backward, such that they can read
                  // the saved properties, but not the function arguments.
                  proSet.SetProperty("Type", rft);
          }
          catch (Exception e)
          {
              proSet.SetProperty("Type", rft);
          }
          proSet.SetProperty("UseFourthBandOfMSAsIR", System.Convert.ToBoolean(m_RasterTypePropertiesPage.infraredImage.Checked));
        }

        //orthorectification
        if (m_RasterTypePropertiesPage.orthoGroupBox.Enabled)
        {
          
          // Same orthorectification handling as Apply, applied to the existing Parameters set, so
          // DEM and AverageZDEM may already hold earlier paths.
          IGeometricFunctionArguments pGFArgs = ((IRasterTypeProperties)m_RasterTypePropertiesPage.m_RasterType).OrthorectificationParameters;
          if (pGFArgs == null)
          {            
              pGFArgs = new GeometricFunctionArgumentsClass();
          }
          if (m_RasterTypePropertiesPage.fixedElevation.Checked)
          {
              try
              {
                  if (m_RasterTypePropertiesPage.fixedZ.Text.CompareTo("") != 0)
                  {
                      pGFArgs.ConstantZ = System.Convert.ToDouble(m_RasterTypePropertiesPage.fixedZ.Text);
                      proSet.SetProperty("ConstantZ", pGFArgs.ConstantZ);
                      proSet.SetProperty("IsConstantZChecked", true);
                  }
              }
              catch (Exception exception)
              {
              }
          }
          if (m_RasterTypePropertiesPage.applyGeoidCorrection.Checked &&
              pGFArgs != null)
          {
              pGFArgs.CorrectGeoid = true;
              proSet.SetProperty("CorrectGeoid", pGFArgs.CorrectGeoid);
          }
          else if (pGFArgs != null)
          {
              pGFArgs.CorrectGeoid = false;
              proSet.SetProperty("CorrectGeoid", pGFArgs.CorrectGeoid);
          }
           if (m_RasterTypePropertiesPage.terrainOffset1.Text.CompareTo("") != 0)
           { 
               pGFArgs.ZOffset = System.Convert.ToDouble(m_RasterTypePropertiesPage.terrainOffset1.Text); 
               proSet.SetProperty("ZOffset", pGFArgs.ZOffset); 
           }

           if (m_RasterTypePropertiesPage.terrainScale.Text.CompareTo("") != 0)
           { 
               pGFArgs.ZFactor = System.Convert.ToDouble(m_RasterTypePropertiesPage.terrainScale.Text); 
               proSet.SetProperty("ZFactor", pGFArgs.ZFactor); 
           }
           try
           {
               //DEM
               object obj = null;
               try
               {
                   // Here the set can already contain a DEM path. When both the arguments and the
                   // set have a DEM, nothing is reopened, so a newly typed path takes effect only
                   // when one of them lacks one.
                   obj = proSet.GetProperty("DEM");
               }
               catch (Exception exception) { }
               if (m_RasterTypePropertiesPage.demMethod.Text.CompareTo("") != 0 &&
                   m_RasterTypePropertiesPage.demLabel.Checked)
               {
                  
                   if (pGFArgs.DEM == null || obj == null)
                   {
                       string folder = System.IO.Path.GetDirectoryName(m_RasterTypePropertiesPage.demMethod.Text);
                       IWorkspaceFactory wsFact = new RasterWorkspaceFactoryClass();

                       if (wsFact != null)
                       {
                           IWorkspace ws = wsFact.OpenFromFile(folder, 0);
                           if (ws != null)
                           {
                               IRasterWorkspace rasterWS = (IRasterWorkspace)ws;
                               string name = System.IO.Path.GetFileName(m_RasterTypePropertiesPage.demMethod.Text);
                               IDataset rasterDS = (IDataset)rasterWS.OpenRasterDataset(name);
                               pGFArgs.DEM = rasterDS.FullName;
                               proSet.SetProperty("DEM", m_RasterTypePropertiesPage.demMethod.Text);
                           }
                       }
                   }
                   ((IRasterFunctionArguments)pGFArgs).PutValue("AverageZDEM", null);
                   // As in Apply, picking a DEM clears the average-Z DEM in both the arguments and
                   // the set.
                   proSet.SetProperty("AverageZDEM", "");
               }
               else
               {
                   IRasterFunctionArguments pRFArgs = (IRasterFunctionArguments)pGFArgs;
                   try
                   {
                       proSet.GetProperty("AverageZDEM");
                   }
                   catch (Exception ex)
                   { }
                   if (m_RasterTypePropertiesPage.averagefromdemtextbox.Text.CompareTo("") != 0 &&
                       m_RasterTypePropertiesPage.averageFromDEM.Checked)
                   {
                       object averageZDem = null;
                       
                       try
                       {
                           averageZDem = pRFArgs.GetValue("AverageZDEM");
                       }
                       catch (Exception ex)
                       { }
                       // Unlike Apply, an existing average-Z DEM is left as it is and nothing is
                       // written for it.
                       if (averageZDem == null)
                       {
                           string folder = System.IO.Path.GetDirectoryName(m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                           IWorkspaceFactory wsFact = new RasterWorkspaceFactoryClass();

                           if (wsFact != null)
                           {
                               IWorkspace ws = wsFact.OpenFromFile(folder, 0);
                               if (ws != null)
                               {
                                   IRasterWorkspace rasterWS = (IRasterWorkspace)ws;
                                   string name = System.IO.Path.GetFileName(m_RasterTypePropertiesPage.averagefromdemtextbox.Text);

                                   IDataset rasterDS = (IDataset)rasterWS.OpenRasterDataset(name);
                                   pRFArgs.PutValue("AverageZDEM", rasterDS.FullName);
                                   proSet.SetProperty("AverageZDEM", m_RasterTypePropertiesPage.averagefromdemtextbox.Text);
                               }
                           }
                       }
                   }
                    // The DEM is cleared whenever the DEM option is not in use.
                    pGFArgs.DEM = null;
                  proSet.SetProperty("DEM", "");
               }
           }
           catch (Exception exception)
           {
           }


          ((IRasterTypeProperties)m_RasterType).OrthorectificationParameters = pGFArgs;

        }
          // The existing or newly created set becomes the type's Parameters, and then the page is
          // marked clean.
          m_RasterType.Parameters = proSet;
          m_RasterTypePropertiesPage.SetPageDirty(false);
      }

      m_RasterTypePropertiesPage.m_RasterType = m_RasterType; 
    }

    /// <summary>
    /// Dirty state lives on the form, which sets it as controls change. Apply, Hide and Cancel
    /// clear it through SetPageDirty.
    /// </summary>
    bool IComPropertyPage.IsPageDirty
    {
      get 
      {
        return (m_RasterTypePropertiesPage.m_dirtyFlag);
      }
    }

    /// <summary>
    /// Only the form keeps the site. This class never reads it back.
    /// </summary>
    ESRI.ArcGIS.Framework.IComPropertyPageSite IComPropertyPage.PageSite
    {
      set 
      {
        m_RasterTypePropertiesPage.m_pageSite = value;  
      }
    }

    int IComPropertyPage.Priority
    {
      get 
      {
        // The getter reports 9 whatever value was assigned.
        return (9);
      }
      set 
      { 
        m_Priority = value; 
      }
    }

    /// <summary>
    /// Records the selection. A null or empty set keeps the previous state. Otherwise m_RasterType
    /// is reset first, so a set without a RasterType leaves it null and the page shows nothing. The
    /// last RasterType or IPropertySet found wins. m_ipParameters is not reset and keeps an earlier
    /// set when the new one has none.
    /// </summary>
    void IComPropertyPage.SetObjects(ESRI.ArcGIS.esriSystem.ISet objects)
    {

      if (objects == null || objects.Count == 0)
        return;

      m_RasterType = null;

      objects.Reset();

      object obj = null;
      while ((obj = objects.Next()) != null)
      {
        if (obj is ESRI.ArcGIS.DataSourcesRaster.RasterType)
        {
          m_RasterType = (RasterType)obj;
        }
        else if (obj is ESRI.ArcGIS.esriSystem.IPropertySet)
        {
            m_ipParameters = (ESRI.ArcGIS.esriSystem.IPropertySet)obj;
        }
        else if (System.Runtime.InteropServices.Marshal.IsComObject(obj))
        {
            // Other COM objects are released at once because the page keeps no reference to them.
            System.Runtime.InteropServices.Marshal.ReleaseComObject(obj);
        }
      }
      try
      {
        m_RasterTypePropertiesPage.m_RasterType = m_RasterType;
      }
      catch { }
    }

    /// <summary>
    /// The order matters. PopulateUI enables the band, stretch, pansharpen and ortho groups, and
    /// SetDefaultProperties checks those Enabled states to decide which values to load.
    /// </summary>
    void IComPropertyPage.Show()
    {
        m_RasterTypePropertiesPage.Show();
      if (m_RasterType != null)
      {
        PopulateUI(m_RasterType, m_RasterTypePropertiesPage);
        //show default values
        SetDefaultProperties(m_RasterType, m_RasterTypePropertiesPage);
      }

      // check if read only
      PropertySet proSet = m_RasterType != null ? (PropertySet)m_RasterType.Parameters : null;
      // "INSTANCE_VIEW_READ_ONLY" is read as a short, where -1 is the COM VARIANT_TRUE value. A
      // missing key or a value of another type throws inside the try, leaving 0, so the page stays
      // editable.
      if (proSet != null && !m_readOnly)
      {
          short isReadOnly = 0;
          try
          {
              isReadOnly = (short)proSet.GetProperty("INSTANCE_VIEW_READ_ONLY");
          }
          catch (Exception e) { }
          m_readOnly = -1 == isReadOnly;
      }

      if (m_readOnly)
      {
          // since this catalog view is in read-only mode,
          // don't allow user to edit any fields
          foreach (Control c in m_RasterTypePropertiesPage.Controls)
          {
              // read-only textbox controls can be selected/copied,
              // whereas disabled textbox values can not, so read-only textboxes
              // are what we want here.
              if (c is TextBox)
              {
                  ((TextBox)c).ReadOnly = true;
              }
              else
              {
                  c.Enabled = false;
              }
          }
      }

      // The form's reference is set even when no raster type was selected, in which case it
      // becomes null.
      m_RasterTypePropertiesPage.m_RasterType = m_RasterType;     
    }

    string IComPropertyPage.Title
    {
      get 
      {
        // The title comes from the resource file. The setter ignores assigned values.
        return ESRI.ArcGIS.MosaicDatasetUI.Resources.Resource.RasterTypePropertiesPage_Title;
      }
      set { }
    }

    int IComPropertyPage.Width
    {
      get 
      {
        return (m_RasterTypePropertiesPage.Width);
      }
    }

    int IComPropertyPage.get_HelpContextID(int controlID)
    {
      return 0;
    }

    #endregion


    /// <summary>
    /// Returns true when the template chain contains a ConvolutionFunction. PopulateUI stores the
    /// result in the form's m_setConvolutionTypeFlag, which decides whether Apply and Hide save the
    /// kernel Type.
    /// </summary>
    private bool DoesConvolutionExist(IRasterFunctionTemplate rasterFunctionTemplate)
    {
        IRasterFunctionTemplate2 theRFT2 = rasterFunctionTemplate as IRasterFunctionTemplate2;

        UID theUID = new UIDClass();
        theUID.Value = "esriDataSourcesRaster.ConvolutionFunction";

        IArray theFunctions = theRFT2.FindMemberFunctionsByCLSID(theUID);

        if (theFunctions == null)
            return false;

        if (theFunctions.Count <= 0)
            return false;

        return true;
    }

    /// <summary>
    /// Decides which group boxes are usable. It disables the band, stretch and pansharpen groups,
    /// then re-enables them from the variable names found in the enabled templates. Then the band
    /// definition keyword, the sensor flag, orthorectification support and a single default band
    /// count adjust the result. It returns false only for null arguments.
    /// </summary>
    private bool PopulateUI(ESRI.ArcGIS.DataSourcesRaster.RasterType pRasterType, RasterTypePropertiesPage page)
    {
      if (pRasterType == null || page == null)
        return false;

      IRasterTypeProperties rasterTypeProps = (IRasterTypeProperties)pRasterType;  
      IItemTemplateArray itemTemplateArray = pRasterType.ItemTemplates;

      page.pansharpenGroupBox.Enabled = false;
      page.stretchGroupBox.Enabled = false;
      page.bandCombinationGroupBox.Enabled = false;
      page.bandCombo.Enabled = false;
      bool hasRF = false;
      string keyword = "";

        if (itemTemplateArray != null)
        {
          // The ortho group is disabled only when item templates exist. With no templates it keeps
          // its previous state until the orthorectification check below.
          page.orthoGroupBox.Enabled = false;

          for (int i = 0; i < itemTemplateArray.Count; i++)
          { 
            ESRI.ArcGIS.DataSourcesRaster.IItemTemplate itemTemplate = itemTemplateArray.get_Element(i);
            if (itemTemplate != null && itemTemplate.Enabled)
            {            
              IRasterFunctionTemplate pRasterFn = itemTemplate.RasterFunctionTemplate;
              if (pRasterFn != null)
              {
                hasRF = true;

                try
                {
                  // Each template with a function overwrites the flag, so with several enabled
                  // templates the last one decides. A throw leaves the previous value.
                  page.m_setConvolutionTypeFlag = DoesConvolutionExist(pRasterFn);
                }
                catch (Exception ex)
                {
                  
                }

                IArray variables = pRasterFn.Variables;
                if (variables != null)
                {
                  for (int j = 0; j < variables.Count; j++)
                  {
                    object obj = variables.get_Element(j);
                    if (obj == null)
                      continue;
                    IRasterFunctionVariable pRFV = (IRasterFunctionVariable)obj;
                    if (pRFV == null)
                      continue;

                    // Dataset variables carry input rasters, not settings, so they never enable a
                    // group.
                    if (pRFV.IsDataset)
                      continue;

                    string name = pRFV.Name;

                    if (name.CompareTo("BandIDs") == 0 ||
                      name.CompareTo("BandWavelengths") == 0 ||
                      name.CompareTo("BandNames") == 0)
                    {
                        page.bandCombinationGroupBox.Enabled = true;
                        page.bandCombo.Enabled = true;
                    }
                    if(name.CompareTo("StretchType") == 0)
                        page.stretchGroupBox.Enabled = true;
                    // A PansharpeningType variable enables pansharpen, stretch and band controls
                    // together. A StretchType variable enables only the stretch group.
                    if (name.CompareTo("PansharpeningType") == 0)
                    {
                      page.pansharpenGroupBox.Enabled = true;
                      page.stretchGroupBox.Enabled = true;
                      page.bandCombinationGroupBox.Enabled = true;
                      page.bandCombo.Enabled = true;
                    }
                    

                  }
                }
              }
            }
          }
        }

      //get the keyword
      keyword = "";
      try
      {
        object obj = m_ipParameters.GetProperty("BandDefinitionKeyword");
        if (obj != null)
        {
          keyword = (string)obj;
        }
      }
      catch (Exception exception)
      {
      }

      // With no band keyword ("None", "NONE" or empty) and at least one raster function, band
      // selection is enabled even without band variables.
      if ((keyword.CompareTo("None") == 0 || keyword.CompareTo("") == 0 ||
        keyword.CompareTo("NONE") == 0) && hasRF)
      {
          page.bandCombinationGroupBox.Enabled = true; 
          page.bandCombo.Enabled = true; 
      }
      IRasterTypeProperties2 rtProps2 = (IRasterTypeProperties2)pRasterType;
      // Non-sensor raster types always get band selection, whatever the variables and keyword say.
      if (!rtProps2.IsSensorRasterType)
      {
          page.bandCombinationGroupBox.Enabled = true; 
          page.bandCombo.Enabled = true;    
      }

      // Orthorectification needs type support, plus either no URI filter or a filter that supports
      // it. If reading the filter throws, the group is enabled anyway.
      if (rtProps2.SupportsOrthorectification)
      { 
          try
          {
             if(m_RasterType.URIFilter != null)
             {
                if(m_RasterType.URIFilter.SupportsOrthorectification == true)
                    page.orthoGroupBox.Enabled = true;
             }
             else
                page.orthoGroupBox.Enabled = true;
          }
          catch(Exception e)
          {
             page.orthoGroupBox.Enabled = true;
          }
      }
      else
          page.orthoGroupBox.Enabled = false;

      try
      {
          // A single default band leaves nothing to combine, so the band group box is disabled,
          // while bandCombo keeps its state. A missing or non-int value throws and changes
          // nothing.
          if ((int)m_RasterType.RasterBuilder.Properties.GetProperty("DefaultBandCount") == 1)
              page.bandCombinationGroupBox.Enabled = false;
      }
      catch (Exception e)
      { }
      return true;
    }

    /// <summary>
    /// Shows a stored band definition. obj is tried as long, double and string arrays. String takes
    /// precedence, then double, then long. It selects the matching order method and joins the
    /// values with m_NumDelim into bandCombo. Long IDs are shown one-based, so [0, 1, 2] displays
    /// as "1 2 3".
    /// </summary>
    private bool PopulateDefaultBandCombination(object obj)
    {
        ILongArray larray = null;
        IDoubleArray darray = null;
        IStringArray sarray = null;
        try
        {
            larray = (ILongArray)obj;
        }
        catch (Exception e)
        {
        }
        try
        {
            darray = (IDoubleArray)obj;
        }
        catch (Exception e)
        {
        }
        try
        {
            sarray = (IStringArray)obj;
        }
        catch (Exception e)
        {
        }

        int count = 0;
        m_RasterTypePropertiesPage.defaultBandNamesComboBox.Enabled = true;

        if (sarray != null)
        {
            count = sarray.Count;
            m_RasterTypePropertiesPage.bandOrderMethodComboBox.SelectedValue = "Band Names";
            //repopulate these bands always as they can change if user does not select
            //metadata from layer and varies from default

            m_RasterTypePropertiesPage.defaultBandNamesComboBox.Items.Clear();
            m_RasterTypePropertiesPage.defaultBandNamesComboBox.Text = "";
            
            // The names list is rebuilt from the raster builder's band properties. If GetBandNames
            // returns null, reading Count throws, and SetDefaultProperties catches it around this
            // call.
            IStringArray bandNamesArray = GetBandNames();
            for (int ij = 0; ij < bandNamesArray.Count; ij++)
            {
                m_RasterTypePropertiesPage.defaultBandNamesComboBox.Items.Add(bandNamesArray.get_Element(ij));
            }
        }
        else if (darray != null)
        {
            count = darray.Count;
            m_RasterTypePropertiesPage.bandOrderMethodComboBox.SelectedValue = "Band Wavelengths";
            m_RasterTypePropertiesPage.defaultBandNamesComboBox.Enabled = false;
        }
        else if (larray != null)
        {
            count = larray.Count;
            m_RasterTypePropertiesPage.bandOrderMethodComboBox.SelectedValue = "Band IDs";
            m_RasterTypePropertiesPage.defaultBandNamesComboBox.Items.Clear();
            m_RasterTypePropertiesPage.defaultBandNamesComboBox.Text = "";
            
            // Band ID mode offers the fixed choices "1" to "10" regardless of the actual band
            // count.
            for (int ij = 0; ij < 10; ij++)
                m_RasterTypePropertiesPage.defaultBandNamesComboBox.Items.Add(System.Convert.ToString(ij + 1));
        }
        string bandStr = "";
        // The separator is omitted after the last element. Three wavelengths [0.45, 0.52, 0.6]
        // give "0.45 0.52 0.6".
        for (int i = 0; i < count; i++)
        {
            string comma = m_NumDelim.ToString();
            if (i == (count - 1))
            {
                comma = "";
            }
            if (sarray != null)
            {
                bandStr += (sarray.get_Element(i) + comma);
            }
            else if (darray != null)
            {
                bandStr += (darray.get_Element(i).ToString() + comma);
            }
            else if (larray != null)
            {
                bandStr += ((larray.get_Element(i) + 1).ToString() + comma);
            }
        }
        m_RasterTypePropertiesPage.bandCombo.Text = bandStr.Trim();
        return true;
    }

    /// <summary>
    /// Loads stretch settings into the controls. Each key is read in its own try, so a missing key
    /// leaves its controls unchanged and does not stop the rest. ComputeGamma picks Auto-Per Band
    /// or User Defined. UseGamma then enables the gamma box only in User Defined mode.
    /// </summary>
    private bool PopulateDefaultStretchParameters(IPropertySet stretchProps)
    {
      object estimateStatsHistogram = null;
      object useGamma = null;
      object gamma = null;
      object stretchType = null;
      object min = null;
      object max = null;
      object minPercent = null;
      object maxPercent = null;
      object numStdDev = null;
      object computeGamma = null;
      
      try
      {
          estimateStatsHistogram = stretchProps.GetProperty("EstimateStatsHistogram");
      }
      catch (Exception e)
      {
      }
                  
      if (estimateStatsHistogram != null)
      {
          try
          {
              if ((bool)estimateStatsHistogram == true)
              {
                  m_RasterTypePropertiesPage.estimateStatsCheckBox.Checked = true;
              }
              else
              {
                  m_RasterTypePropertiesPage.estimateStatsCheckBox.Checked = false;
              }
          }
          catch (Exception e)
          {
          }
      }

      bool gammaUserDefinedOK = false;//Default is AutoPerBand if no gamma

      try
      {
          computeGamma = stretchProps.GetProperty("ComputeGamma");
      }
      catch (Exception e)
      {
      }

      if (computeGamma != null)
      {
          try
          {
              if ((bool)computeGamma == true)
              {
                  m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue = "Auto-Per Band";
                  m_RasterTypePropertiesPage.gamma.Enabled = false;
                  m_RasterTypePropertiesPage.gammaValueLabel.Enabled = false;
              }
              else
              {
                  m_RasterTypePropertiesPage.gammaMethodComboBox.SelectedValue = "User Defined";
                  m_RasterTypePropertiesPage.gamma.Enabled = true;
                  m_RasterTypePropertiesPage.gammaValueLabel.Enabled = true;
                  gammaUserDefinedOK = true;
              }
          }
          catch (Exception e)
          {
          }
      }
      try
      {
          useGamma = stretchProps.GetProperty("UseGamma");
      }
      catch (Exception e)
      {
      }
      // With ComputeGamma false and UseGamma true, the gamma box is enabled. With UseGamma false
      // it is disabled even in User Defined mode.
      if (useGamma != null)
      {
          try
          {
              if ((bool)useGamma == true && gammaUserDefinedOK)
              {
                  m_RasterTypePropertiesPage.gamma.Enabled = true;
                  m_RasterTypePropertiesPage.gammaValueLabel.Enabled = true;
              }
              else
              {
                  m_RasterTypePropertiesPage.gammaValueLabel.Enabled = false;
                  m_RasterTypePropertiesPage.gamma.Enabled = false;
              }
          }
          catch (Exception e)
          {
          }
      }
      try
      {
          gamma = stretchProps.GetProperty("Gamma");
      }
      catch (Exception e)
      {
      }

      // Only the first gamma is shown. A stored [2.2, 1.8] displays "2.2", and no stored gamma
      // displays "1".
      double dGamma = 1.0;
      if (gamma == null)
      {
          IDoubleArray g = new DoubleArrayClass();
          g.Add(1.0);
          dGamma = g.get_Element(0);
      }
      else
      {
          dGamma = ((IDoubleArray)gamma).get_Element(0);
      }
      m_RasterTypePropertiesPage.gamma.Text = System.Convert.ToString(dGamma);
      
      try
      {
          stretchType = stretchProps.GetProperty("StretchType");
      }
      catch (Exception e)
      {
      }
      // The combo is changed only when a stretch type is stored. An enum value outside the four
      // labels selects "None".
      string stretchMethodStr = "None";
      if (stretchType != null)
      {
          esriRasterStretchType rType = (esriRasterStretchType)stretchType;
          if (rType == esriRasterStretchType.esriRasterStretchNone)
          {
              stretchMethodStr = "None";
          }
          if (rType == esriRasterStretchType.esriRasterStretchMinimumMaximum)
          {
              stretchMethodStr = "Minimum-Maximum";
          }
          if (rType == esriRasterStretchType.esriRasterStretchStandardDeviation)
          {
              stretchMethodStr = "Standard Deviations";
          }
          if (rType == esriRasterStretchType.esriRasterStretchPercentMinimumMaximum)
          {
              stretchMethodStr = "Percent Clip";
          }
          m_RasterTypePropertiesPage.stretchMethod.SelectedValue = stretchMethodStr;
      }
      try
      {
          min = stretchProps.GetProperty("Min");
      }
      catch (Exception e)
      {
      }
      // The min and max values are always copied when present, but their boxes are enabled only
      // for Minimum-Maximum. They are never disabled here.
      if (min != null)
      {
          m_RasterTypePropertiesPage.minVal.Text = System.Convert.ToString((double)min);
          if (stretchMethodStr.CompareTo("Minimum-Maximum") == 0)
          {
              m_RasterTypePropertiesPage.minVal.Enabled = true;
              m_RasterTypePropertiesPage.minValue.Enabled = true;
          }
      }
      try
      {
          max = stretchProps.GetProperty("Max");
      }
      catch (Exception e)
      {
      }
      if (max != null)
      {
          m_RasterTypePropertiesPage.maxVal.Text = System.Convert.ToString((double)max);
          if (stretchMethodStr.CompareTo("Minimum-Maximum") == 0)
          {
              m_RasterTypePropertiesPage.maxValue.Enabled = true;
              m_RasterTypePropertiesPage.maxVal.Enabled = true;
          }
      }
      try
      {
          minPercent = stretchProps.GetProperty("MinPercent");
      }
      catch (Exception e)
      {
      }
      // The percent boxes follow the same rule: the text is copied when present, and the boxes are
      // enabled only for Percent Clip.
      if (minPercent != null)
      {
          m_RasterTypePropertiesPage.percentClipMinVal.Text = System.Convert.ToString((double)minPercent);
          if (stretchMethodStr.CompareTo("Percent Clip") == 0)
          {
              m_RasterTypePropertiesPage.percentClipMinVal.Enabled = true;
              m_RasterTypePropertiesPage.percentMin.Enabled = true;
          }
      }
      try
      {
          maxPercent = stretchProps.GetProperty("MaxPercent");
      }
      catch (Exception e)
      {
      }
      if (maxPercent != null)
      {
          m_RasterTypePropertiesPage.percentClipMaxVal.Text = System.Convert.ToString((double)maxPercent);
          if (stretchMethodStr.CompareTo("Percent Clip") == 0)
          {
              m_RasterTypePropertiesPage.percentClipMaxVal.Enabled = true;
              m_RasterTypePropertiesPage.percentMax.Enabled = true;
          }
      }
      try
      {
          numStdDev = stretchProps.GetProperty("NumberOfStandardDeviation");
      }
      catch (Exception e)
      {
      }
      // Unlike the other stretch boxes, the deviation box is both enabled and disabled here,
      // depending on whether the stretch is Standard Deviations.
      if (numStdDev != null)
      {
          m_RasterTypePropertiesPage.numberOfStandardDeviations.Text = System.Convert.ToString((double)numStdDev);
          if (stretchMethodStr.CompareTo("Standard Deviations") == 0)
          {
              m_RasterTypePropertiesPage.standardDeviationLabel.Enabled = true;
              m_RasterTypePropertiesPage.numberOfStandardDeviations.Enabled = true;
          }
          else
          {
              m_RasterTypePropertiesPage.standardDeviationLabel.Enabled = false;
              m_RasterTypePropertiesPage.numberOfStandardDeviations.Enabled = false;
          }
      }
      return true;
    }

    /// <summary>
    /// Loads pansharpen settings. An empty set does nothing. All three reads share one try, so a
    /// throw on PansharpeningType leaves the weights and the kernel unset too.
    /// </summary>
    private bool PopulateDefaultPansharpenParameters(IPropertySet pansharpenProps)
    {
      if (pansharpenProps.Count == 0)
      {
        return true;
      }
      object obj = null;
      object rft = null;
      object weight = null;
      try
      {
          obj = pansharpenProps.GetProperty("PansharpeningType");
          weight = pansharpenProps.GetProperty("Weights");
          rft = pansharpenProps.GetProperty("Type");
      }
      catch (Exception e)
      {
      }

      if (obj != null)
      {
          esriPansharpeningType method = (esriPansharpeningType)obj;
          string methodStr = "Esri";
          if (method == esriPansharpeningType.esriPansharpeningESRI)
              methodStr = "Esri";
          else if (method == esriPansharpeningType.esriPansharpeningBrovey)
              methodStr = "Brovey";
          else if (method == esriPansharpeningType.esriPansharpeningIHS)
              methodStr = "IHS";
          else if (method == esriPansharpeningType.esriPansharpeningMean)
              methodStr = "Mean";
          else if (method == esriPansharpeningType.esriPansharpeningGramSchmidt)
              methodStr = "Gram-Schmidt";

          m_RasterTypePropertiesPage.pansharpenMethod.SelectedValue = methodStr;
      }
      // Weights are joined with m_NumDelim, so [0.3, 0.3, 0.4] shows as "0.3 0.3 0.4". This is the
      // same form that Apply and Hide split again.
      if (weight != null)
      {
          IDoubleArray dArray = (IDoubleArray)weight;
          string weightStr = "";
          for (int i = 0; i < dArray.Count; i++)
          {
              string comma = m_NumDelim.ToString();
              if (i == (dArray.Count - 1))
              {
                  comma = "";
              }
              weightStr += (dArray.get_Element(i).ToString() + comma);
          }
          m_RasterTypePropertiesPage.bandWeights.Text = weightStr;
      }
      if (rft != null)
      {
          // Filter types other than Sharpen and Sharpen More show as "None".
          esriRasterFilterTypeEnum rftEnum = (esriRasterFilterTypeEnum)rft;
          string rftStr = "None";
          if (rftEnum == esriRasterFilterTypeEnum.esriRasterFilterSharpen)
              rftStr = "Sharpen";
          else if (rftEnum == esriRasterFilterTypeEnum.esriRasterFilterSharpen2)
              rftStr = "Sharpen More";

          m_RasterTypePropertiesPage.kernelMethod.SelectedValue = rftStr;
      }
      return true;
    }

    /// <summary>
    /// Fills the controls for Show. Each setting is taken from the type's Parameters when present,
    /// otherwise from DefaultParameters. It walks the enabled templates that have raster functions,
    /// loads band, stretch and pansharpen values, then adjusts the band groups and loads
    /// orthorectification values. Controls whose group PopulateUI left disabled are not loaded.
    /// </summary>
    private bool SetDefaultProperties(ESRI.ArcGIS.DataSourcesRaster.RasterType pRasterType, RasterTypePropertiesPage page)
    {
      if (pRasterType == null || page == null)
        return false;

      PropertySet gParams = (PropertySet)pRasterType.DefaultParameters;
      PropertySet tParams = (PropertySet)pRasterType.Parameters;
      IRasterTypeProperties2 rProps = (IRasterTypeProperties2)pRasterType;
      // Parameters wins over DefaultParameters only when the type has a Parameters set at all.
      bool useParams, resetStretch = false;
      useParams = false;
      if (tParams != null)
          useParams = true;
      //Set Band
      object obj = null;
      bool hasConv = false;
      bool hasBand = false;

      IItemTemplateArray itemTemplateArray = pRasterType.ItemTemplates;
      if (itemTemplateArray != null)
      {
          // These two sets collect merged values across all templates and variables. A later
          // template overwrites keys written by an earlier one.
          PropertySet propSet = new PropertySetClass();
          PropertySet propSetPan = new PropertySetClass();
        for (int i = 0; i < itemTemplateArray.Count; i++)
        {
          bool resetStretchType = false;
          ESRI.ArcGIS.DataSourcesRaster.IItemTemplate itemTemplate = itemTemplateArray.get_Element(i);
          if (itemTemplate == null || !itemTemplate.Enabled)
            continue;
          
          
          IRasterFunctionTemplate pRasterFn = itemTemplate.RasterFunctionTemplate;
          if (pRasterFn == null)
            continue;

          // Marks that at least one enabled template has a raster function. The band rule near the
          // end uses this.
          resetStretch = true;

          IArray variables = pRasterFn.Variables;
          if (variables != null)
          {
              // The band lists are cleared per template before being refilled, so only the last
              // template's band definition remains visible.
              m_RasterTypePropertiesPage.defaultBandNamesComboBox.Items.Clear();
              m_RasterTypePropertiesPage.bandCombo.Clear();
            
            for (int j = 0; j < variables.Count; j++)
            {
              IRasterFunctionVariable pRFV = (IRasterFunctionVariable)variables.get_Element(j);
              // A FilterType variable makes this template force a Standard Deviations stretch with
              // 2.5 deviations after its variables are scanned, overriding the merged stretch
              // type.
              if (pRFV.Name.CompareTo("FilterType") == 0)
                  resetStretchType = true;
              if (page.bandCombo.Enabled)
              {
                  if (pRFV.Name.CompareTo("BandIDs") == 0)
                  {
                      hasBand = true;
                      // obj is shared across all templates and keeps the first non-null band value
                      // found. Once it is set, PopulateDefaultBandCombination runs again on every
                      // later variable, rewriting the same text.
                      if (obj == null)
                      {
                          try
                          {
                              obj = pRFV.Value;
                          }
                          catch (Exception e)
                          {
                          }
                      }
                  }
                  if (pRFV.Name.CompareTo("BandWavelengths") == 0)
                  {
                      hasBand = true;
                      if (obj == null)
                      {
                          try
                          {
                              obj = pRFV.Value;
                          }
                          catch (Exception e)
                          {
                          }
                      }
                  }
                  if (pRFV.Name.CompareTo("BandNames") == 0)
                  {
                      hasBand = true;
                      if (obj == null)
                      {
                          try
                          {
                              obj = pRFV.Value;
                          }
                          catch (Exception e)
                          {
                          }
                      }
                  }
                  try
                  {
                      if (obj != null)
                      {

                          PopulateDefaultBandCombination(obj);
                      }
                  }
                  catch (Exception e)
                  {
                  }
              }
                if (page.stretchGroupBox.Enabled)
                {
                  object estimateStatsHistogram = null;
                  object gammaUseGamma = null;
                  object gamma = null;
                  object stretchType = null;
                  object min = null;
                  object max = null;
                  object minPercent = null;
                  object maxPercent = null;
                  object numStdDev = null;
                  object computeGamma = null;
                  
                  // The first four stretch keys share one try. If EstimateStatsHistogram throws,
                  // UseGamma, Gamma and ComputeGamma also stay null and fall back to
                  // DefaultParameters below.
                  if (useParams)
                  {
                      try
                      {
                          estimateStatsHistogram = tParams.GetProperty("EstimateStatsHistogram");
                          gammaUseGamma = tParams.GetProperty("UseGamma");
                          gamma = tParams.GetProperty("Gamma");
                          computeGamma = tParams.GetProperty("ComputeGamma");
                      }
                      catch (Exception d)
                      {
                      }
                      try
                      {
                          stretchType = tParams.GetProperty("StretchType");
                      }
                      catch (Exception e)
                      {
                      }
                      
                      try
                      {
                          min = tParams.GetProperty("Min");
                          max = tParams.GetProperty("Max");
                      }
                      catch (Exception e)
                      {
                      }
                      try
                      {
                          minPercent = tParams.GetProperty("MinPercent");
                          maxPercent = tParams.GetProperty("MaxPercent");
                      }
                      catch (Exception e)
                      {
                      }
                      try
                      {
                          numStdDev = tParams.GetProperty("NumberOfStandardDeviation");
                      }
                      catch (Exception e)
                      {
                      }
                  }
                  // Each value still null after Parameters is looked up in DefaultParameters.
                  try
                  {
                      if (estimateStatsHistogram == null)
                      {
                          estimateStatsHistogram = gParams.GetProperty("EstimateStatsHistogram");
                      }
                      if (estimateStatsHistogram == null)
                      {
                          estimateStatsHistogram = gParams.GetProperty("EstimateStatsHistogram");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  try
                  {
                      if (computeGamma == null)
                      {
                          computeGamma = gParams.GetProperty("ComputeGamma");
                      }
                      if (computeGamma == null)
                      {
                          computeGamma = gParams.GetProperty("ComputeGamma");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  try
                  {
                      if (gammaUseGamma == null)
                      {
                          gammaUseGamma = gParams.GetProperty("UseGamma");
                      }
                      if (gamma == null)
                      {
                          gamma = gParams.GetProperty("Gamma");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  try
                  {
                      if (min == null)
                      {
                          min = gParams.GetProperty("Min");
                      }
                      if (max == null)
                      {
                          max = gParams.GetProperty("Max");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  try
                  {
                      if (minPercent == null)
                      {
                          minPercent = gParams.GetProperty("MinPercent");
                      }
                      if (maxPercent == null)
                      {
                          maxPercent = gParams.GetProperty("MaxPercent");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  try
                  {
                      if (stretchType == null)
                      {
                          stretchType = gParams.GetProperty("StretchType");
                      }
                      if (numStdDev == null)
                      {
                          numStdDev = gParams.GetProperty("NumberOfStandardDeviation");
                      }
                  }
                  catch (Exception e)
                  {
                  }
                  // When neither set holds a gamma, [1.0] is stored so the gamma box shows 1.
                  if (gamma == null)
                  {
                      IDoubleArray g = new DoubleArrayClass();
                      g.Add(1.0);
                      gamma = (object)g;
                  }
                  
                  propSet.SetProperty("Gamma", gamma);
                  if (estimateStatsHistogram != null)
                  {
                      propSet.SetProperty("EstimateStatsHistogram", estimateStatsHistogram);
                  }
                  if (computeGamma != null)
                  {
                      propSet.SetProperty("ComputeGamma", computeGamma);
                  } 
                  if (gammaUseGamma != null)
                  {
                      propSet.SetProperty("UseGamma", gammaUseGamma);
                  }
                  if (stretchType != null)
                  {
                      propSet.SetProperty("StretchType", stretchType);
                  }
                  if (min != null)
                  {
                      propSet.SetProperty("Min", min);
                  }
                  if (max != null)
                  {
                      propSet.SetProperty("Max", max);
                  }
                  if (minPercent != null)
                  {
                      propSet.SetProperty("MinPercent", minPercent);
                  }
                  if (maxPercent != null)
                  {
                      propSet.SetProperty("MaxPercent", maxPercent);
                  }
                  if (numStdDev != null)
                  {
                      propSet.SetProperty("NumberOfStandardDeviation", numStdDev);
                  }
                } // end StretchParameters
              if (page.pansharpenGroupBox.Enabled)
              {
                  object sPansharpeningType = null;
                  object sWeights = null;
                  object sType = null;
                  object  sUseFourthBandOfMSAsIR = null;
                  try
                  {
                      // UseFourthBandOfMSAsIR is read only from Parameters and has no
                      // DefaultParameters fallback. When it is absent the checkbox is left alone
                      // and false is stored.
                      if (useParams)
                      {
                          try
                          {
                              sPansharpeningType = tParams.GetProperty("PansharpeningType");
                              sWeights = tParams.GetProperty("Weights");
                              sType = tParams.GetProperty("Type");
                              sUseFourthBandOfMSAsIR = tParams.GetProperty("UseFourthBandOfMSAsIR");
                          }
                          catch (Exception e)
                          {
                          }
                      }// use params
                      try
                      {
                          if (sPansharpeningType == null)
                          {
                              sPansharpeningType = gParams.GetProperty("PansharpeningType");
                          }
                          if (sPansharpeningType != null)
                          { 
                          propSetPan.SetProperty("PansharpeningType", sPansharpeningType);
                          }
                          if (sWeights == null)
                          {
                              sWeights = gParams.GetProperty("Weights");
                          }
                          if (sWeights != null)
                          {
                          propSetPan.SetProperty("Weights", sWeights);
                          }
                          if (sType == null)
                          {
                              sType = gParams.GetProperty("Type");
                          }
                          if (sType != null)
                          {
                          propSetPan.SetProperty("Type", sType);
                          }
                      }
                      catch (Exception e)
                     {
                     }
                      bool b = false;
                      if (sUseFourthBandOfMSAsIR != null)
                      {
                          b = (bool)sUseFourthBandOfMSAsIR;
                          if (((bool)sUseFourthBandOfMSAsIR) == true)
                          {
                              m_RasterTypePropertiesPage.infraredImage.Checked = true;
                          }
                          else
                          {
                              m_RasterTypePropertiesPage.infraredImage.Checked = false;
                          }
                      }
                      propSetPan.SetProperty("UseFourthBandOfMSAsIR", b);
                  }
                  catch (Exception e)
                  {
                  }
              } // end pansharpen
            }
            if(resetStretchType)
            {
                esriRasterStretchType s1 = esriRasterStretchType.esriRasterStretchStandardDeviation;

                double num = 2.5;
                object oteType = (object)s1;
                object onumSTD = (object)num;
                if (oteType != null && onumSTD != null)
                {

                    propSet.SetProperty("StretchType", oteType);
                    propSet.SetProperty("NumberofStandardDeviation", onumSTD);
                }
            }
            // populate UI
            PopulateDefaultStretchParameters(propSet);
            PopulateDefaultPansharpenParameters(propSetPan);
          }//variables
        }
      }

      bool extractBands = true;

        //get the keyword
      string keyword = "";
      try
      {
        object obj2 = m_ipParameters.GetProperty("BandDefinitionKeyword");
        if (obj2 != null)
        {
          keyword = (string)obj2;
        }
      }
      catch (Exception exception)
      {
      }
      // A band keyword other than "None", "NONE" or empty means bands are defined by the keyword
      // rather than by the band controls.
      if (keyword.CompareTo("None") == 0 || keyword.CompareTo("") == 0 ||
        keyword.CompareTo("NONE") == 0)
      {
          extractBands = false;
      }

      // With no band variables, no keyword and at least one raster function, band selection is
      // enabled for the user to define.
      if(!hasBand && !extractBands && resetStretch)
      {
          page.bandCombinationGroupBox.Enabled = true; 
          page.bandCombo.Enabled = true;        
      }

      // For sensor raster types with a keyword, band selection is disabled, overriding PopulateUI.
      if (extractBands && rProps.IsSensorRasterType)
      {
        page.bandCombinationGroupBox.Enabled = false; 
          page.bandCombo.Enabled = false;
      }

      if (page.orthoGroupBox.Enabled)
      {
        if (rProps.SupportsOrthorectification)
        {
          IGeometricFunctionArguments pFuncArgs = (IGeometricFunctionArguments)rProps.OrthorectificationParameters;
          try
          {
            object o_DEM = null;
            try
            {
              // The DEM is taken from Parameters first, then from the orthorectification
              // arguments. If tParams is null, GetProperty throws before the fallback, so the
              // second try below repeats the fallback for that case.
              o_DEM = tParams.GetProperty("DEM");
              if (o_DEM == null && pFuncArgs != null)
              {
                o_DEM = pFuncArgs.DEM;
              }
            }
            catch (Exception e)
            { 
            }
            try
            {
              if (o_DEM == null && pFuncArgs != null)
              {
                o_DEM = pFuncArgs.DEM;
              }
            }
            catch (Exception e)
            { 
            }

            if (o_DEM is IName)
            {
              // A DEM stored as a name object is opened to rebuild a path. The workspace "C:\dem"
              // and the dataset "elev.tif" give "C:\dem\elev.tif", with no doubled backslash when
              // the workspace path already ends in one.
              IDatasetName pName = (IDatasetName)((IDataset)((IName)o_DEM).Open()).FullName;
              page.demMethod.Text = pName.WorkspaceName.PathName + (pName.WorkspaceName.PathName.EndsWith("\\") ? "" : "\\") + pName.Name;
              page.demLabel.Checked = true;
              page.fixedZ.Enabled = false;
              // Selecting a DEM zeroes the constant elevation in both the set and the arguments,
              // so the fixed-elevation branch below does not also fire.
              tParams.SetProperty("ConstantZ", 0.0);
              try
              {
                if (pFuncArgs != null)
                {
                  pFuncArgs.ConstantZ = 0.0;
                }
              }
              catch (Exception e)
              {
              }
            }
            else if (o_DEM is string)
            {
                // An empty DEM string counts as no DEM and changes nothing.
                if (((string)o_DEM).CompareTo("") != 0)
                {
                    
                    page.demMethod.Text = (string)o_DEM;
                    page.demLabel.Checked = true;
                    page.fixedZ.Enabled = false;
                    tParams.SetProperty("ConstantZ", 0.0);
                    try
                    {
                        if (pFuncArgs != null)
                        {
                            pFuncArgs.ConstantZ = 0.0;
                        }
                    }
                    catch (Exception e)
                    {
                    }
                }
            }
          }
          catch (Exception e) { }
          try
          {
              // Precedence is: an average-Z DEM, then a non-zero ConstantZ from the set, then a
              // non-zero ConstantZ from the arguments. With ConstantZ 150 and no average-Z DEM,
              // the box shows "150", fixed elevation is checked and the DEM path is cleared.
              object o_constantZ = tParams.GetProperty("ConstantZ");
              double constantZ = 0.0;
              if (o_constantZ != null)
              {
                  constantZ = (double)o_constantZ;
              }
              else
                  constantZ = pFuncArgs.ConstantZ;
              object o_aveZDEM = null;
              try
              {
                  o_aveZDEM = ((IRasterFunctionArguments)pFuncArgs).GetValue("AverageZDEM");
              }
              catch (Exception e)
              {
              }
              if (o_aveZDEM != null)
              {
                  if (o_aveZDEM is IName)
                  {
                      IDatasetName pName = (IDatasetName)((IDataset)((IName)o_aveZDEM).Open()).FullName;
                      page.averagefromdemtextbox.Text = pName.WorkspaceName.PathName + (pName.WorkspaceName.PathName.EndsWith("\\") ? "" : "\\") + pName.Name;
                      page.averageFromDEM.Checked = true;
                      page.fixedZ.Enabled = false;
                      tParams.SetProperty("ConstantZ", 0.0);
                      try
                      {
                          if (pFuncArgs != null)
                          {
                              pFuncArgs.ConstantZ = 0.0;
                          }
                      }
                      catch (Exception e)
                      {
                      }
                  }
                  else if (o_aveZDEM is string)
                  {
                      if (((string)o_aveZDEM).CompareTo("") != 0)
                      {

                          page.averagefromdemtextbox.Text = (string)o_aveZDEM;
                          page.averageFromDEM.Checked = true;
                          page.fixedZ.Enabled = false;
                          tParams.SetProperty("ConstantZ", 0.0);
                          try
                          {
                              if (pFuncArgs != null)
                              {
                                  pFuncArgs.ConstantZ = 0.0;
                              }
                          }
                          catch (Exception e)
                          {
                          }

                      }
                  }
              }
              else if (constantZ != 0.0)
              {
                  page.fixedZ.Text = System.Convert.ToString(constantZ);
                  page.fixedElevation.Checked = true;
                  page.demMethod.Enabled = false;
                  tParams.SetProperty("DEM", "");
              }
              else if (pFuncArgs.ConstantZ != 0)
              {
                  {
                      page.fixedZ.Text = System.Convert.ToString(pFuncArgs.ConstantZ);
                      page.fixedElevation.Checked = true;
                      page.demMethod.Enabled = false;
                      tParams.SetProperty("DEM", "");
                  }
              }
          }
          catch (Exception e)
          {
          }
          try
          {
              // Each terrain value comes from the set when present, otherwise from the arguments.
              // If anything here throws, such as a null Parameters, the controls fall back to
              // scale 1, offset 0 and no geoid correction.
              object o_ZFactor = tParams.GetProperty("ZFactor");
              double ZFactor = 0.0;
              if (o_ZFactor != null)
              {
                  ZFactor = (double)o_ZFactor;
              }
              else
                  ZFactor = pFuncArgs.ZFactor;

              object o_ZOffset = tParams.GetProperty("ZOffset");
              double ZOffset = 0.0;
              if (o_ZOffset != null)
              {
                  ZOffset = (double)o_ZOffset;
              }
              else
                  ZOffset = pFuncArgs.ZOffset;

              object o_CorrectGeoid = tParams.GetProperty("CorrectGeoid");
              bool CorrectGeoid = true;
              if (o_CorrectGeoid != null)
              {
                  CorrectGeoid = (bool)o_CorrectGeoid;
              }
              else
                  CorrectGeoid = pFuncArgs.CorrectGeoid;


              page.terrainScale.Text = System.Convert.ToString(ZFactor);
              page.terrainOffset1.Text = System.Convert.ToString(ZOffset);
              page.applyGeoidCorrection.Checked = CorrectGeoid;
          }
          catch (Exception e)
          {
              page.terrainScale.Text = System.Convert.ToString(1.0);
              page.terrainOffset1.Text = System.Convert.ToString(0.0);
              page.applyGeoidCorrection.Checked = false;
          }
        }
        else
        {
          // Types without orthorectification support have the group disabled, even if PopulateUI
          // enabled it.
          page.orthoGroupBox.Enabled = false;
        }
      }
      // Keeps the form pointed at the type whose values were just loaded.
      m_RasterTypePropertiesPage.m_RasterType = pRasterType;

      return true;
    }

    /// <summary>
    /// Writes the band combination text into the band variables of every enabled template that has
    /// a raster function. The extract-band arguments parse the text and expose whichever of
    /// BandIDs, BandWavelengths and BandNames they can fill.
    /// </summary>
    private void SetBandOrder(ESRI.ArcGIS.DataSourcesRaster.IRasterType pRasterType, string bandCombination)
    {
      if (pRasterType == null)
        return;
      
      IExtractBandFunctionArguments2 exargs = new ExtractBandFunctionArgumentsClass();
      exargs.Init(bandCombination);

      IItemTemplateArray itemTemplateArray = pRasterType.ItemTemplates;

      bool bandDefinitionSet = false;
      // In each template, only the first band variable that Init could fill gets a value; every
      // other band variable is cleared, so a template ends up with at most one band definition.
      for (int i = 0; i < itemTemplateArray.Count; i++)
      {
        IItemTemplate itemTemplate = itemTemplateArray.get_Element(i);
        if (!itemTemplate.Enabled)
          continue;
        
        IRasterFunctionTemplate pRasterFn = itemTemplate.RasterFunctionTemplate;
        if (pRasterFn == null)
          continue;

        // Reset per template, so each template receives its own band definition. If both BandIDs
        // and BandNames were filled, whichever variable comes first in that template's list gets
        // its value.
        bandDefinitionSet = false;
        IArray variables = pRasterFn.Variables;
        for (int j = 0; j < variables.Count; j++)
        {
          IRasterFunctionVariable pRFV = (IRasterFunctionVariable)variables.get_Element(j);

          // Dataset variables are inputs and never receive band values.
          if (pRFV.IsDataset)
            continue;

          string name = pRFV.Name;
            if (name.CompareTo("BandIDs") == 0)
            {
              if ((bandDefinitionSet == false) && exargs.BandIDs != null)
              {
                pRFV.Value = (object)exargs.BandIDs;
                bandDefinitionSet = true;
              }
              else
                pRFV.Value = null;
            }
            if (name.CompareTo("BandWavelengths") == 0)
            {
              if ((bandDefinitionSet == false) && exargs.BandWavelengths != null)
              {
                pRFV.Value = (object)exargs.BandWavelengths;
                bandDefinitionSet = true;
              }
              else
                pRFV.Value = null;
            }
            if (name.CompareTo("BandNames") == 0)
            {
              if ((bandDefinitionSet == false) && exargs.BandNames != null)
              {
                pRFV.Value = (object)exargs.BandNames;
                bandDefinitionSet = true;
              }
              else
                pRFV.Value = null;
            }  
        }
      }
    }
    /// <summary>
    /// Collects each band's "BandName" from the raster builder's "BandProperties" array, in array
    /// order, skipping null entries. It returns null when the raster type, builder, properties or
    /// that property is missing.
    /// </summary>
    private ESRI.ArcGIS.esriSystem.IStringArray GetBandNames()
    {
      if (m_RasterType == null)
        return null;

      IStringArray bandNames = new StrArrayClass();

      IRasterBuilder rasterBuilder = m_RasterType.RasterBuilder; 
      if (rasterBuilder == null)
        return null;

      IPropertySet pProp = rasterBuilder.Properties;
      if (pProp == null)
        return null;
      object obj = pProp.GetProperty("BandProperties");
      if (obj == null)
        return null;
      IArray bandPropsArray = (IArray)obj;
      if (bandPropsArray != null)
      {
        int count = (int)(bandPropsArray.Count);
        for (int bandIndex = 0; bandIndex < count; bandIndex++)
        {
          object obj1 = (object)bandPropsArray.get_Element(bandIndex);
          if (obj1 == null)
            continue;
          IPropertySet bandPropSet = (IPropertySet)obj1;
          string bandName = (string)bandPropSet.GetProperty("BandName");
          bandNames.Add(bandName);
        }
      }
      return bandNames;
    }
  }
}
