/*
 * Checks whether the datasets a batch job's checks read are present in a map and, on request,
 * tries to add the missing ones. Initialize must run first: it stores the map and records the
 * password-stripped full names of the feature layers, standalone tables, geometric networks,
 * relationship classes, topologies and workspaces it finds. Validate pulls each check's resources
 * from its configuration and, through ValidateResourceCollection, queues every dataset whose name
 * is not recorded. AttemptToOpenMissingDatasets walks that queue, adds entries to the map by
 * resource type, records the new names and empties the queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.ADF;
using ESRI.ArcGIS.esriSystem;
using ESRI.ArcGIS.Geodatabase;

using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Engine;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;

namespace ESRI.Production.Reviewer.Desktop
{
  internal class DesktopBatchJobNodeValidator : IBatchJobNodeValidator, IDisposable
  {
    /// <summary>
    /// Set by the first Dispose call so that later calls do nothing.
    /// </summary>
    private bool m_bDisposed = false;
    /// <summary>
    /// Copied in Initialize. It restricts the map helpers to visible layers, and in
    /// AttemptToOpenMissingDatasets it enables the layer activation fallbacks and forces the add
    /// flag to true.
    /// </summary>
    private bool m_bVisibleLayersOnly = false;
    /// <summary>
    /// Full names of datasets known to be in the map, with the ENCRYPTED_PASSWORD entry removed.
    /// Initialize fills it and each successful add extends it. Lookups are a linear Contains over
    /// this list.
    /// </summary>
    private System.Collections.Generic.List<string> m_listDatasetNamesInMap = new System.Collections.Generic.List<string>();
    /// <summary>
    /// Resources that Validate found absent. The same dataset can appear more than once when
    /// several checks use it. AttemptToOpenMissingDatasets and Dispose empty it.
    /// </summary>
    private System.Collections.Generic.List<IRevResource> m_MissingResources = new System.Collections.Generic.List<IRevResource>();
    /// <summary>
    /// Map set by Initialize; every add and activate call in AttemptToOpenMissingDatasets targets
    /// it.
    /// </summary>
    private IMap m_ipMap = null;

    public DesktopBatchJobNodeValidator()
      : base()
    {
    }

    /// <summary>
    /// Throws on a null map. Both lists are cleared first, so a second call rebuilds the names for
    /// the new map instead of adding to the old ones.
    /// </summary>
    public void Initialize(ESRI.ArcGIS.Carto.IMap ipMap, bool bVisibleLayersOnly)
    {
      if (null == ipMap)
      {
        throw new Exception("IMap parameter is null");
      }
      m_ipMap = ipMap; 
      m_bVisibleLayersOnly = bVisibleLayersOnly;
      m_MissingResources.Clear();
      m_listDatasetNamesInMap.Clear();

      // Each map item is wrapped in the matching reviewer resource type only to obtain its
      // IRevResourceName.FullName. That is the same property ValidateResourceCollection compares
      // against, so names on both sides are built the same way.
      List<IFeatureLayer> layers = ArcmapUtilities.FeatureLayersFromMap(m_ipMap, true, m_bVisibleLayersOnly);
      foreach (IFeatureLayer layer in layers)
      {
        IRevResource pResource = new RevFeatureClassResourceClass();
        pResource.Resource = layer.FeatureClass;
        m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
        pResource = null;
      }

      IList<IDataset> pTables = ArcmapUtilities.StandaloneTablesFromMap(m_ipMap);
      foreach (IDataset iTable in pTables)
      {
        if (null != iTable)
        {
          IRevResource pResource = new RevTableResourceClass();
          pResource.Resource = iTable;
          m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
          pResource = null;
        }
      }

      List<IDataset> pGeoNetworks = ArcmapUtilities.GeometricNetworksFromMap(m_ipMap, true, m_bVisibleLayersOnly);
      foreach (IDataset iGeoNetwork in pGeoNetworks)
      {
        if (null != iGeoNetwork)
        {
          IRevResource pResource = new RevResourceGeoNetworkClass();
          pResource.Resource = iGeoNetwork;
          m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
          pResource = null;
        }
      }

      List<IDataset> pRelClasses = ArcmapUtilities.RelationshipClassesFromMap(m_ipMap, m_bVisibleLayersOnly);
      foreach (IDataset iRels in pRelClasses)
      {
        if (null != iRels)
        {
          IRevResource pResource = new RevResourceRelationshipClassClass();
          pResource.Resource = iRels;
          m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
          pResource = null;
        }
      }
      
      List<ITopology> pTopologies = ArcmapUtilities.TopologiesFromMap(ipMap, m_bVisibleLayersOnly);
      foreach (ITopology iTopology in pTopologies)
      {
        if (null != iTopology)
        {
          IRevResource pResource = new RevTopologyResourceClass();
          pResource.Resource = iTopology;
          m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
          pResource = null;
        }
      }

      // Only the dictionary's values are wrapped; null workspaces are skipped.
      IDictionary<String, IWorkspace> pWorkspaces = ESRI.Production.Reviewer.Utils.Utilities.GetUniqueWorkspaces(ipMap, m_bVisibleLayersOnly);
      foreach (KeyValuePair<String, IWorkspace> pWorkspacePair in pWorkspaces)
      {
        if (null != pWorkspacePair.Value)
        {
          IRevResource pResource = new RevResourceWorkspaceClass();
          pResource.Resource = pWorkspacePair.Value;
          m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((pResource as IRevResourceName).FullName));
          pResource = null;
        }
      }
    }

    /// <summary>
    /// Returns false when any dataset the check reads is missing from the recorded names, and
    /// queues the missing resources for AttemptToOpenMissingDatasets as a side effect. A new
    /// composite check is created only to compare its ID with the given check's ID.
    /// </summary>
    public bool Validate(IRevCheck ipCheck)
    {
      bool bValidated = true;
      ICheckConfigHelper pCheckConfigHelper = new CheckConfigHelperClass();

      IRevCheck dummyCheck = new RevCompositeCheckClass() as IRevCheck;

      // Composite checks hold their sub-configurations as parameters Config_0, Config_1 and so on.
      // The loop reads them in order and stops at the first index without one. For example, if
      // Config_0 and Config_1 exist, Config_2 yields null and two configurations are validated. A
      // failed configuration does not end the loop, so missing resources from every
      // sub-configuration are queued.
      if (ipCheck.ID == dummyCheck.ID)
      {   //composite checks
        int iIndex = 0;
        String strFormat = "Config_";
        while (true)
        {
          bool bResult = false;
          String strTitle = strFormat + iIndex.ToString();
          ++iIndex;
          // The as cast also turns a parameter that is not an IRevCheckConfig into null, which
          // ends the loop.
          IRevCheckConfig pCheckConfig = ipCheck.Config.GetParameter(strTitle) as IRevCheckConfig;
          if (null == pCheckConfig)
          {
            break;
          }
          IRevResourceCollection pResourceCollection = pCheckConfigHelper.GetResourcesFromCheckConfig(pCheckConfig);
          bResult = ValidateResourceCollection(pResourceCollection);
          if (!bResult)
          {
            bValidated = false;
          }
        }
      }
      else  //normal checks
      {
        // Normal checks read their resources straight from their own configuration.
        IRevResourceCollection pResourceCollection = pCheckConfigHelper.GetResourcesFromCheckConfig(ipCheck.Config);
        bValidated = ValidateResourceCollection(pResourceCollection);
      }
      return bValidated;
    }

    /// <summary>
    /// Tries to add each queued resource to the map according to its ResourceType. It returns the
    /// errors for resources that could not be opened, and iNumberOpened counts the successes. Each
    /// success appends the resource's stripped full name so that a later Validate finds it. The
    /// queue is cleared at the end either way, so a failed item is tried again only if Validate
    /// queues it again.
    /// </summary>
    public IPLTSProcessingErrorCollection
      AttemptToOpenMissingDatasets(out int iNumberOpened)
    {
      iNumberOpened = 0;
      IPLTSProcessingErrorCollection nonOpenErrors = new PLTSProcessingErrorCollectionClass();
      // The add flag comes from the user's LayerVisibility setting and is forced to true when only
      // visible layers are considered.
      bool bAddToMapInVisible = DefaultLayerVisibility();
      if (m_bVisibleLayersOnly)
      {
        bAddToMapInVisible = true;
      }
	    //Iterate missing datasets
      foreach (IRevResource iMissingDataset in m_MissingResources)
      {
        // Annotation and dimension classes are told apart by their class extension and go through
        // their own add helper. A feature class that is not added records no error entry.
        if (iMissingDataset.ResourceType == reviewerResourceType.ESRIFeatureClass ||
            iMissingDataset.ResourceType == reviewerResourceType.ESRIGeodatabaseFeatureClass ||
            iMissingDataset.ResourceType == reviewerResourceType.ESRIShapeFile)
        {
          IFeatureClass missingFC = iMissingDataset.Resource as IFeatureClass;
          if (null != missingFC)
          {
            bool bAdded = false;
            IAnnotationClassExtension anoVerification =
              missingFC.Extension as IAnnotationClassExtension;
            IDimensionClassExtension dimVerification =
              missingFC.Extension as IDimensionClassExtension;
            if (null != anoVerification)
            {
              bAdded = ESRI.Production.Reviewer.Utils.Utilities.AddAnnotationClassToMap(m_ipMap, missingFC, bAddToMapInVisible);
            }
            else if (null != dimVerification)
            {
              bAdded = ESRI.Production.Reviewer.Utils.Utilities.AddDimensionClassToMap(m_ipMap, missingFC, bAddToMapInVisible);
            }
            else
            {
              bAdded = ESRI.Production.Reviewer.Utils.Utilities.AddFeatureClassToMap(m_ipMap, missingFC, bAddToMapInVisible);
            }
            // In visible-only mode, a failed add falls back to activating the class's layer, and
            // success of either counts as opened.
            if (!bAdded && m_bVisibleLayersOnly)
            {
              bAdded = ESRI.Production.Reviewer.Utils.Utilities.ActivateLayer(m_ipMap, missingFC);
            }
            if (bAdded)
            {
              // The name is stored without the password part, like the names recorded in
              // Initialize.
              m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
              ++iNumberOpened;
            }
          }
        }
        else if (iMissingDataset.ResourceType == reviewerResourceType.ESRIGDBTable ||
                 iMissingDataset.ResourceType == reviewerResourceType.ESRISTANDALONETABLE ||
                 iMissingDataset.ResourceType == reviewerResourceType.ESRISTANDALONETABLE2)
        {
          // The table is wrapped in a new StandaloneTable and added only if that wrapper reports
          // Valid. A null resource, an invalid wrapper or a failed add each produce an error
          // entry.
          ITable pTable = iMissingDataset.Resource as ITable;
          bool bAdded = false;
          if (null != pTable) // retrieved the table
          {
            IStandaloneTable pStandaloneTable = new StandaloneTableClass();
            pStandaloneTable.Table = pTable;
            if (pStandaloneTable.Valid)
            {
              bAdded = ESRI.Production.Reviewer.Utils.Utilities.AddStandaloneTableToMap(m_ipMap, pStandaloneTable);
            }
          }
          if (!bAdded)
          {
            string strError = (iMissingDataset as IRevResourceName).Name;
            strError += " could not be opened and added to the map";
            nonOpenErrors.AddError(strError);
          }
          else
          {
            m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
            ++iNumberOpened;
          }
        }
        else if (iMissingDataset.ResourceType == reviewerResourceType.ESRIRELATIONSHIPCLASS)
        {
          // A relationship class is added directly. If that fails in visible-only mode, the layer
          // of its origin class is activated instead.
          IRelationshipClass pRelClass = iMissingDataset.Resource as IRelationshipClass;
          if (null != pRelClass)
          {
            bool bAddRelClassSuccessful = ESRI.Production.Reviewer.Utils.Utilities.AddRelationshipClassToMap(m_ipMap, pRelClass, bAddToMapInVisible);
            if (!bAddRelClassSuccessful && m_bVisibleLayersOnly)
            {
              bAddRelClassSuccessful = ESRI.Production.Reviewer.Utils.Utilities.ActivateLayer(m_ipMap,
                pRelClass.OriginClass as IFeatureClass); // activate first layer - relationship class cannot be turned on outright
            }
            if (bAddRelClassSuccessful)
            {
              m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
              ++iNumberOpened;
            }
          }
          else
          {
            string strError = (iMissingDataset as IRevResourceName).Name;
            strError += "  classes could not be opened and added to the map";
            nonOpenErrors.AddError(strError);
          }
        }
        else if (iMissingDataset.ResourceType == reviewerResourceType.ESRIGEONETWORK)
        {
          // If adding the network fails in visible-only mode, its member feature classes are tried
          // in container order, and the first layer that activates counts as the network opened.
          IGeometricNetwork pGeoNetwork = iMissingDataset.Resource as IGeometricNetwork;
          if (null != pGeoNetwork)
          {
            bool bAddGeoNetwork = ESRI.Production.Reviewer.Utils.Utilities.AddGeoNetworkToMap(m_ipMap, pGeoNetwork, bAddToMapInVisible);
            if (!bAddGeoNetwork && m_bVisibleLayersOnly)
            {
              IFeatureClassContainer pFCContainer = pGeoNetwork as IFeatureClassContainer;
              for(int i = 0; i < pFCContainer.ClassCount;++i)
              {
                bAddGeoNetwork = ESRI.Production.Reviewer.Utils.Utilities.ActivateLayer(m_ipMap,pFCContainer.get_Class(i));
                if (bAddGeoNetwork)
                  break;
              }
            }
            if (bAddGeoNetwork)
            {
              m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
              ++iNumberOpened;
            }
          }
          else
          {
            string strError = (iMissingDataset as IRevResourceName).Name;
            strError += " could not be opened and added to the map";
            nonOpenErrors.AddError(strError);
          }
        }
        else if (iMissingDataset.ResourceType == reviewerResourceType.ESRITOPOLOGY)
        {
          ITopology pTopology = iMissingDataset.Resource as ITopology;
          if (null != pTopology)
          {
            // Same fallback as for geometric networks: the first member class whose layer
            // activates counts as the topology opened.
            bool bAddTopology = ESRI.Production.Reviewer.Utils.Utilities.AddTopologyToMap(m_ipMap, pTopology, m_bVisibleLayersOnly);
            if (!bAddTopology && m_bVisibleLayersOnly)
            {
              IFeatureClassContainer pFCContainer = pTopology as IFeatureClassContainer;
              for (int i = 0; i < pFCContainer.ClassCount; ++i)
              {
                bAddTopology = ESRI.Production.Reviewer.Utils.Utilities.ActivateLayer(m_ipMap,pFCContainer.get_Class(i));
                if (bAddTopology)
                  break;
              }

            }
            if (bAddTopology)
            {
              m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
              ++iNumberOpened;
            }
          }
          else
          {
            string strError = (iMissingDataset as IRevResourceName).Name;
            strError += " could not be opened and added to the map";
            nonOpenErrors.AddError(strError);
          }
        }
        else if (iMissingDataset.ResourceType == reviewerResourceType.ESRIWORKSPACE)
        {
          // A workspace is represented in the map by one dataset. That is the first top-level
          // feature class that opens, or else the first that opens inside any feature dataset, or
          // else the first table that opens. Open failures are swallowed so the search moves on to
          // the next name. On success the workspace's own full name is recorded, not the
          // dataset's.
          IWorkspace pWorkspace = iMissingDataset.Resource as IWorkspace;
          if (null != pWorkspace)
          {
            var pFeatureClasses = pWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureClass);
            var pTables = pWorkspace.get_DatasetNames(esriDatasetType.esriDTTable);
            IFeatureClass pFeatureClass = null;
            ITable pTable = null;

            // Add Feature Classes
            if (null != pFeatureClasses)
            {
              pFeatureClasses.Reset();
              IDatasetName pFeatureClassDatasetName = null;
              pFeatureClassDatasetName = pFeatureClasses.Next();
              while (pFeatureClassDatasetName != null)
              {
                IFeatureClass testClass = null;
                try
                {
                  testClass = (pFeatureClassDatasetName as IName).Open() as IFeatureClass;
                }
                catch (Exception)
                {
                  testClass = null;
                }
                if (testClass != null)
                {
                  pFeatureClass = testClass;
                  break;
                }
                pFeatureClassDatasetName = pFeatureClasses.Next();
              }
            }
            // If no Feature Classes have been added, try Feature Datasets
            if (pFeatureClass == null)
            {
              // Reached only when no top-level feature class opened. The second break leaves the
              // outer loop once a nested class has opened.
              var pFDs = pWorkspace.get_DatasetNames(esriDatasetType.esriDTFeatureDataset);
              if (null != pFDs)
              {
                pFDs.Reset();
                IDatasetName pFDDatasetName = pFDs.Next();
                while (pFDDatasetName != null)
                {
                  IEnumDatasetName fcList = pFDDatasetName.SubsetNames;
                  fcList.Reset();
                  IDatasetName pFeatureClassDatasetName = fcList.Next();
                  while (pFeatureClassDatasetName != null)
                  {
                    try
                    {
                      pFeatureClass = (pFeatureClassDatasetName as IName).Open() as IFeatureClass;
                    }
                    catch (Exception)
                    {
                      pFeatureClass = null;
                    }
                    if (pFeatureClass != null)
                    {
                      break;
                    }
                    pFeatureClassDatasetName = fcList.Next();
                  }
                  if (pFeatureClass != null)
                  {
                    break;
                  }
                  pFDDatasetName = pFDs.Next();
                }
              }
            }
            // Tables are searched only when no feature class was found, so a feature class takes
            // precedence.
            if (pFeatureClass == null && pTables != null)
            {
              pTables.Reset();
              IDatasetName pTableDatasetName = pTables.Next();
              while (pTableDatasetName != null)
              {
                ITable testTable = null;
                try
                {
                  testTable = (pTableDatasetName as IName).Open() as ITable;
                }
                catch (Exception)
                {
                  testTable = null;
                }
                if (testTable != null)
                {
                  pTable = testTable;
                  break;
                }
                pTableDatasetName = pTables.Next();
              }
            }
            // The chosen feature class gets the same visible-only activation fallback as a missing
            // feature class. A chosen table is wrapped in a StandaloneTable and added directly.
            if (null != pFeatureClass)
            {
              bool bAddFC = ESRI.Production.Reviewer.Utils.Utilities.AddFeatureClassToMap(m_ipMap, pFeatureClass, bAddToMapInVisible);
              if (!bAddFC && m_bVisibleLayersOnly)
              {
                bAddFC = ESRI.Production.Reviewer.Utils.Utilities.ActivateLayer(m_ipMap, pFeatureClass);
              }
              if (bAddFC)
              {
                m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
                ++iNumberOpened;
              }
            }
            else if (null != pTable)
            {
              IStandaloneTable pStandaloneTable = new StandaloneTableClass();
              pStandaloneTable.Table = pTable;

              bool bAddTable = ESRI.Production.Reviewer.Utils.Utilities.AddStandaloneTableToMap(m_ipMap, pStandaloneTable);
              if (bAddTable)
              {
                m_listDatasetNamesInMap.Add(RemovePasswordFromConnectionString((iMissingDataset as IRevResourceName).FullName));
                ++iNumberOpened;
              }
            }
          }
        }      
      }
      m_MissingResources.Clear();
      return nonOpenErrors;
    }

    /// <summary>
    /// True while any queued resource, of any type and not only feature classes, has not yet been
    /// cleared by AttemptToOpenMissingDatasets or Dispose.
    /// </summary>
    public bool HasMissingFCs
    {
      get
      {
        return m_MissingResources.Count > 0;
      }
    }

    /// <summary>
    /// Only empties the missing queue; the map reference and the recorded names stay.
    /// </summary>
    public void Dispose()
    {
      if (!m_bDisposed)
      {
        m_bDisposed = true;
        m_MissingResources.Clear();
      }
    }

    #region Private Methods

    /// <summary>
    /// A null collection counts as a failure. The primary resource and each secondary resource are
    /// checked only when their Resource is an IDataset; all others pass. Every secondary is still
    /// checked after a miss, so all missing resources get queued.
    /// </summary>
    private bool ValidateResourceCollection(IRevResourceCollection ipResourceCollection)
    {
      if (null == ipResourceCollection)
      {
        return false;
      }
      bool retVal = true;
      IRevResource ipPrimaryResource = ipResourceCollection.ResourceToValidate;
      if (null != ipPrimaryResource && ipPrimaryResource.Resource is IDataset)
      {
        if (!(m_listDatasetNamesInMap.Contains(RemovePasswordFromConnectionString((ipPrimaryResource as IRevResourceName).FullName))))
        {
          retVal = false;  //so validation failed
          m_MissingResources.Add(ipPrimaryResource);
        }
      }
      ESRI.ArcGIS.esriSystem.IEnumBSTR pEnumKey = ipResourceCollection.SecondaryResourceKeys;
      pEnumKey.Reset();
      string bstrKey = pEnumKey.Next();
      // The key enumeration ends at null or at an empty string.
      while (bstrKey != null && "" != bstrKey)
      {
        IRevResource ipSecResource = ipResourceCollection.GetSecondaryResource(bstrKey);
        if (null != ipSecResource && ipSecResource.Resource is IDataset)
        {
          if (!(m_listDatasetNamesInMap.Contains(RemovePasswordFromConnectionString((ipSecResource as IRevResourceName).FullName))))
          {
            retVal = false; //so validation failed
            m_MissingResources.Add(ipSecResource);
          }
        }
        
        bstrKey = pEnumKey.Next();
      }
      return retVal;
    }
    
    /// <summary>
    /// Reads the LayerVisibility value under the current user's settings key, where any value above
    /// zero gives true. A missing key, a missing value (which defaults to 0) or any exception, such
    /// as a value that is not an integer, gives false.
    /// </summary>
    private bool DefaultLayerVisibility()
    {
      bool bVisibility = false;
      try
      {
        Microsoft.Win32.RegistryKey regKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"Software\ESRI\ArcMap\Settings");
        if (null != regKey)
        {
          object objVisibility = regKey.GetValue("LayerVisibility", 0);
          if (null != objVisibility)
          {
            bVisibility = ((Int32)(objVisibility) > 0);
          }
        }
      }
      catch
      {
      }
      return bVisibility;
    }

    /// <summary>
    /// Removes the ENCRYPTED_PASSWORD entry through its closing semicolon so that names compare
    /// equal whatever the stored password text is. For example,
    /// SERVER=s;ENCRYPTED_PASSWORD=p;USER=u becomes SERVER=s;USER=u. Only the first occurrence is
    /// removed, and a null or empty input returns an empty string.
    /// </summary>
    private string RemovePasswordFromConnectionString(string strConnection)
    {
      if (string.IsNullOrEmpty(strConnection))
        return "";
      string retVal = "";
      int firstOccurance = strConnection.IndexOf("ENCRYPTED_PASSWORD");
      if (-1 < firstOccurance)
      {
        retVal = strConnection.Remove(firstOccurance, ((strConnection.IndexOf(";", firstOccurance) - firstOccurance) + 1));
      }
      else
      {
        retVal = strConnection;
      }
      return retVal;
    }
    #endregion
  }
}
