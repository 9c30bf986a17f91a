/*
 * Checks whether the datasets that a Reviewer check works on are present in a map. The constructor
 * indexes the map's visible feature layers and its standalone tables under a key made of the
 * workspace connection string plus the dataset name. ValidateDatasets then looks up the check's
 * main resource and each secondary resource under the same key, adding every dataset it cannot
 * find to ListOfMissingDatasets. That list accumulates across calls until
 * EmptyListOfMissingDatasets replaces it, so callers read it after validating and clear it before
 * the next run. The selection type, and for current-extent validation the view extent, are fixed
 * at construction.
 */
using System;
using System.Collections.Generic;

using ESRI.ArcGIS.Carto;
using ESRI.ArcGIS.Geodatabase;
using ESRI.ArcGIS.Geometry;
using ESRI.ArcGIS.esriSystem;
using ESRI.Production.Engine;
using ESRI.Production.Reviewer.Utils;
using ESRI.Production.Reviewer.Desktop.RevDesktopUtilities;
using PLTSLogger = ESRI.Production.Reviewer.Desktop.Common.PLTSLogger;

namespace ESRI.Production.Reviewer.Desktop
{
    class RevCheckDatasetValidator
    {
        /// <summary>
        /// Datasets looked up but not found in the map; entries pile up over successive
        /// ValidateDatasets calls until the list is emptied.
        /// </summary>
        private List<IDataset> m_ListOfMissingDatasets;
        /// <summary>
        /// Maps a key from GetDatasetAsString to its dataset, for feature classes of visible layers
        /// and for standalone tables; membership here is what counts as found.
        /// </summary>
        private Dictionary<string, IDataset> m_DictDatasets;
        /// <summary>
        /// Holds only feature layers, the first layer met for each key; standalone tables have
        /// entries in m_DictDatasets but none here.
        /// </summary>
        private Dictionary<string, IFeatureLayer> m_DictFeatLayers;
        /// <summary>
        /// Assigned only for current-extent validation and left null otherwise.
        /// </summary>
        private IEnvelope m_ipOptionalExtent;

        private reviewerFeaturesSelection m_eTypeOfValidation = reviewerFeaturesSelection.reviewerFeaturesSelectionAllFeatures;

        /// <summary>
        /// Private so that instances come only from the map constructors, which create the
        /// collections the other methods use.
        /// </summary>
        private RevCheckDatasetValidator()
        {
        }

        /// <summary>
        /// Initialize the Validator with the current Map.
        /// </summary>
        /// <param name="eTypeOfValidation">Type of validation.</param>
        /// <param name="ipMap">Map to use - uses only visible feature layers.</param>
        internal RevCheckDatasetValidator(IMap ipMap, reviewerFeaturesSelection eTypeOfValidation)
        {
            m_eTypeOfValidation = eTypeOfValidation;

            m_ListOfMissingDatasets = new List<IDataset>();
            m_DictDatasets = new Dictionary<string,IDataset>();
            m_DictFeatLayers = new Dictionary<string, IFeatureLayer>();
            // The last argument limits the list to visible layers, so a dataset shown only in
            // hidden layers counts as missing.
            List<IFeatureLayer> ipLayers = ArcmapUtilities.FeatureLayersFromMap(ipMap, true, true);
            foreach (IFeatureLayer ipLayer in ipLayers)
            {
                IDataset ipDsFeat = ipLayer.FeatureClass as IDataset;
                if (ipDsFeat != null)
                {
                    string sDsFeat = GetDatasetAsString(ipDsFeat);
                    // Two layers on the same feature class produce one key, and the first layer
                    // found is kept in both dictionaries.
                    if (m_DictDatasets.ContainsKey(sDsFeat) == false)
                    {
                        m_DictDatasets.Add(sDsFeat, ipDsFeat);
                    }
                    if (m_DictFeatLayers.ContainsKey(sDsFeat) == false)
                    {
                        m_DictFeatLayers.Add(sDsFeat, ipLayer);
                    }
                }
            } // *** foreach IFeatureLayer ***

            ipLayers = null;

            // Tables go into the dataset index only, since they have no feature layer to record.
            List<IDataset> ipStandAloneTables = ArcmapUtilities.StandaloneTablesFromMap(ipMap);
            foreach (IDataset ipStTable in ipStandAloneTables)
            {
                if (ipStTable != null)
                {
                    string sDsTable = GetDatasetAsString(ipStTable);
                    if (m_DictDatasets.ContainsKey(sDsTable) == false)
                    {
                        m_DictDatasets.Add(sDsTable, ipStTable);
                    }
                }
            }
            ipStandAloneTables = null;

            // The extent is read once here; panning or zooming the map afterwards does not change
            // it. ipMap must implement IActiveView.
            if (m_eTypeOfValidation == reviewerFeaturesSelection.reviewerFeaturesSelectionCurrentExtent)
            {
                IActiveView ipAV = ipMap as IActiveView;
                m_ipOptionalExtent = ipAV.Extent;
            }
        } // RevCheckDatasetValidator

        /// <summary>
        /// Defaults to checking all features, so no extent is captured.
        /// </summary>
        internal RevCheckDatasetValidator(IMap ipMap)
            : this(ipMap, reviewerFeaturesSelection.reviewerFeaturesSelectionAllFeatures)
        {
        } // RevCheckDatasetValidator

        internal reviewerFeaturesSelection TypeOfValidation
        {
            get
            {
                return m_eTypeOfValidation;
            }
        }

        /// <summary>
        /// Validate the RevCheck's input datasets against the current Map's layers.
        /// </summary>
        /// <param name="ipResCollection">The resource collection of the RevCheck.</param>
        /// <returns>true if all datasets in the RevCheck's Input are found in the Map, false otherwise.</returns>
        internal bool ValidateDatasets(IRevResourceCollection ipResCollection)
        {
            bool bOK = true;

            // If the main resource is not a feature class or standalone table, the method returns
            // false without adding it to the missing list.
            IDataset ipMainResDS = ipResCollection.ResourceToValidate.Resource as IDataset;
            if (SearchForThisDataset(ipMainResDS) == false)
            {
                return false;
            }

            // A missing main dataset is recorded in the missing list and makes the method
            // return false.
            bOK = validateForFullDb(ipMainResDS);

            IEnumBSTR ipEnumBSTR = ipResCollection.SecondaryResourceKeys;
            ipEnumBSTR.Reset();
            // The count comes from the same object as the enumerator, via IBSTRArray, and it
            // bounds the loop that calls Next.
            long lCount = (ipEnumBSTR as IBSTRArray).Count;
            for (int j = 0; j < lCount; j++)
            {
                string sSecResKey = ipEnumBSTR.Next();
                IDataset ipSecondaryResourceAsDS = ipResCollection.GetSecondaryResource(sSecResKey) as IDataset;
                // Secondary resources that are null or not feature classes or tables are skipped
                // and do not affect the result, unlike the main resource.
                if (ipSecondaryResourceAsDS != null && SearchForThisDataset(ipSecondaryResourceAsDS))
                {
                    bool bSecResOK = true;
                    bSecResOK = validateForFullDb(ipSecondaryResourceAsDS);

                    if (bSecResOK == false)
                    {
                        // The loop keeps going after a failure so that every missing secondary
                        // dataset is recorded, not just the first one.
                        bOK = false;
                    }
                } // *** if ipSecondaryResourceAsDS ***
            } // *** for each secondary resource key

            return bOK;
        }

        internal List<IDataset> ListOfMissingDatasets
        {
            get
            {
                return m_ListOfMissingDatasets;
            }
        }

        internal void EmptyListOfMissingDatasets()
        {
            // better safe than sorry
            m_ListOfMissingDatasets = null;
            // Assigning a new list, rather than clearing the old one, leaves any list obtained
            // earlier from ListOfMissingDatasets with its old contents.
            m_ListOfMissingDatasets = new List<IDataset>();
        }

        /// <summary>
        /// Only checks that the key exists; for example a feature class named Roads is found if any
        /// indexed dataset has the key "&lt;connection string&gt;++Roads".
        /// </summary>
        private bool validateForFullDb(IDataset ipDataset)
        {
            string sFCName = GetDatasetAsString(ipDataset);
            if (m_DictDatasets.ContainsKey(sFCName))
            {
                return true;
            }
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        } // validateForFullDb

        private bool validateForDefinitionQuery(IDataset ipDataset)
        {
            string sFCName = GetDatasetAsString(ipDataset);
            if (m_DictDatasets.ContainsKey(sFCName))
            {
                // m_DictFeatLayers is indexed with the same key, so the dataset must come from a
                // feature layer rather than a standalone table.
                if (ArcmapUtilities.FeatureLayerHasAtLeastOneFeature(m_DictFeatLayers[sFCName], true))
                {
                    return true;
                }
                return false;
            }
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        } // validateForDefinitionQuery

        private bool validateForCurrentExtent(IDataset ipDataset)
        {
            string sFCName = GetDatasetAsString(ipDataset);
            if (m_DictDatasets.ContainsKey(sFCName))
            {
                if (ArcmapUtilities.FeatureLayerHasAtLeastOneFeatureInExtent(m_DictFeatLayers[sFCName], m_ipOptionalExtent, true))
                {
                    return true;
                }
                return false;
            }
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        } // validateForCurrentExtent

        private bool validateForSelectionSets(IDataset ipDataset)
        {
            string sFCName = GetDatasetAsString(ipDataset);
            if (m_DictDatasets.ContainsKey(sFCName))
            {
                // This needs a feature layer for the key, as in the methods above, and the layer
                // must support IFeatureSelection.
                IFeatureSelection ipSel = m_DictFeatLayers[sFCName] as IFeatureSelection;
                if (ipSel.SelectionSet.Count > 0)
                {
                    return true;
                }
                return false;
            }
            m_ListOfMissingDatasets.Add(ipDataset);
            return false;
        }

        private bool SearchForThisDataset(IDataset ipDS)
        {
            // Only feature classes and standalone tables take part in validation.
            if (ipDS is IFeatureClass || ipDS is IStandaloneTable)
            {
                return true;
            }
            return false;
        }

        private string GetDatasetAsString(IDataset ipDS)
        {
            string sRval = "";
            try
            {
                // If the connection string cannot be read, the key is just "++" plus the name, so
                // datasets with the same name from such workspaces share one key.
                sRval += ((ipDS.Workspace as IDataset).FullName as IWorkspaceName2).ConnectionString;
            }
            catch (Exception)
            { 
            }

            sRval += "++";
            sRval += ipDS.Name;

            return sRval;
        }
    } // RevCheckDatasetValidator
} // ESRI.Production.Reviewer.Desktop
